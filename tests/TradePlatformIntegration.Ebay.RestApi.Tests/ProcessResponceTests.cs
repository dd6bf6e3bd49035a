using System;
using System.Net;
using System.Reflection;
using Microsoft.Extensions.Logging.Abstractions;
using RestSharp;
using TradePlatformIntegration.Ebay.RestApi.ApiClients;
using TradePlatformIntegration.Ebay.RestApi.Exceptions;
using TradePlatformIntegration.Ebay.RestApi.Models;
using Xunit;

namespace TradePlatformIntegration.Ebay.RestApi.Tests
{
    public class ProcessResponceTests
    {
        private const string Uri = "https://api.sandbox.ebay.com/sell/finances/v1/payout/P1";
        private readonly HttpRestApiClient _client = new HttpRestApiClient(NullLogger.Instance, new TestEbayConfiguration(null));

        private static RestResponse Response(HttpStatusCode code, string content) =>
            new RestResponse(new RestRequest(Uri)) { StatusCode = code, Content = content, ResponseUri = new Uri(Uri) };

        [Fact]
        public void Ok_is_deserialized_and_NoContent_gives_null()
        {
            var amount = _client.ProcessResponce<Amount>(Response(HttpStatusCode.OK, "{\"currency\":\"USD\",\"value\":\"1.50\"}"));

            Assert.Equal("1.50", amount.Value);
            Assert.Null(_client.ProcessResponce<Amount>(Response(HttpStatusCode.NoContent, "")));
        }

        [Fact]
        public void Unauthorized_throws_EbayUnauthorizedException()
        {
            var ex = Assert.Throws<EbayUnauthorizedException>(() => _client.ProcessResponce<Amount>(Response(HttpStatusCode.Unauthorized, "denied")));

            Assert.Equal("Unauthorized", ex.Code);
        }

        [Theory]
        [InlineData(HttpStatusCode.NotFound, "NotFound")]
        [InlineData(HttpStatusCode.BadRequest, "BadRequest")]
        [InlineData(HttpStatusCode.InternalServerError, "InternalServerError")]
        public void Error_codes_throw_EbayApiException_with_code_and_uri(HttpStatusCode status, string code)
        {
            var ex = Assert.Throws<EbayApiException>(() => _client.ProcessResponce<Amount>(Response(status, "{\"errors\":[]}")));

            Assert.Equal(code, ex.Code);
            Assert.Equal(Uri, ex.Uri);
            Assert.Equal("{\"errors\":[]}", ex.Message);
        }

        [Fact]
        public void Unexpected_code_throws_EbayApiException_naming_it()
        {
            var ex = Assert.Throws<EbayApiException>(() => _client.ProcessResponce<Amount>(Response(HttpStatusCode.Conflict, "busy")));

            Assert.Equal("Conflict", ex.Code);
            Assert.Contains("not expected (Conflict)", ex.Message);
        }

        [Fact]
        public void Ok_with_unreadable_body_throws_InvalidOperationException()
        {
            var ex = Assert.Throws<InvalidOperationException>(() => _client.ProcessResponce<Amount>(Response(HttpStatusCode.OK, "<html>")));

            Assert.IsAssignableFrom<Newtonsoft.Json.JsonException>(ex.InnerException);
        }

        [Fact]
        public void ApiException_ToString_lists_code_message_uri_and_every_inner_cause()
        {
            var ex = new EbayApiException("NotFound", "no order", Uri);
            // No constructor takes a cause, so the chain is set the way the runtime keeps it.
            typeof(Exception).GetField("_innerException", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(ex, new InvalidOperationException("first cause", new TimeoutException("second cause")));

            var text = ex.ToString();

            Assert.Contains("Code: NotFound", text);
            Assert.Contains("Message: no order", text);
            Assert.Contains($"Uri: {Uri}", text);
            Assert.Contains("first cause", text);
            Assert.Contains("second cause", text);
        }
    }
}
