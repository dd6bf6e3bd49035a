// A stand-in for the eBay Sell Fulfillment and Sell Finances APIs, for the example and the tests.
// It is not eBay's server: it answers only the routes the library calls, from the files in data/,
// filters and pages them for real, and wants the bearer token it was started with.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Extensions;
using Microsoft.Extensions.Configuration;

namespace EbayApiStub
{
    public static class EbayApiStubServer
    {
        public static void Main(string[] args) => Build(args).Run();

        /// <summary>
        /// Builds the app over appsettings.json; the command line may set --urls, --Token and --PageSize.
        /// </summary>
        public static WebApplication Build(string[] args)
        {
            var options = new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory };
            var app = WebApplication.CreateBuilder(options).Build();
            var token = app.Configuration["Token"];
            var pageSize = app.Configuration.GetValue("PageSize", 2);
            var orders = Load("orders.json");
            var transactions = Load("transactions.json");
            var payouts = Load("payouts.json");

            app.Use(async (context, next) =>
            {
                if (context.Request.Headers.Authorization != $"Bearer {token}")
                {
                    await Error(StatusCodes.Status401Unauthorized, "Invalid access token").ExecuteAsync(context);
                    return;
                }
                await next();
            });
            app.MapGet("/sell/fulfillment/v1/order", (HttpRequest request) => Page(request, orders, "orders", pageSize,
                new() { ["creationdate"] = order => (string)order["creationDate"] }));
            app.MapGet("/sell/fulfillment/v1/order/{orderId}", (string orderId) => One(orders, "orderId", orderId));
            app.MapGet("/sell/finances/v1/transaction", (HttpRequest request) => Page(request, transactions, "transactions", pageSize,
                new() { ["transactionDate"] = transaction => (string)transaction["transactionDate"], ["buyerUsername"] = transaction => (string)transaction["buyer"]["username"] }));
            app.MapGet("/sell/finances/v1/payout", (HttpRequest request) => Page(request, payouts, "payouts", pageSize,
                new() { ["payoutDate"] = payout => (string)payout["payoutDate"] }));
            app.MapGet("/sell/finances/v1/payout/{payoutId}", (string payoutId) => One(payouts, "payoutId", payoutId));
            return app;
        }

        private static JsonArray Load(string file) =>
            JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data", file))).AsArray();

        /// <summary>
        /// Reads limit, offset and one filter of comma-joined "field:[start..end]" (either end may be
        /// empty) and "field:{value}" parts, and answers one page of the records that match.
        /// </summary>
        private static IResult Page(HttpRequest request, JsonArray records, string name, int pageSize, Dictionary<string, Func<JsonNode, string>> fields)
        {
            var filter = request.Query["filter"].ToString();
            var selected = records.AsEnumerable();
            foreach (var part in filter.Split(',', StringSplitOptions.RemoveEmptyEntries))
            {
                var colon = part.IndexOf(':');
                var condition = colon < 0 ? "" : part[(colon + 1)..];
                if (colon < 0 || !fields.TryGetValue(part[..colon], out var read) || condition.Length < 2)
                    return Error(StatusCodes.Status400BadRequest, $"Invalid filter: {part}");
                var inner = condition[1..^1];
                var bounds = inner.Split("..");
                if (condition[0] == '{' && condition[^1] == '}')
                {
                    selected = selected.Where(record => read(record) == inner);
                }
                else if (condition[0] == '[' && condition[^1] == ']' && bounds.Length == 2
                    && TryBound(bounds[0], out var from) && TryBound(bounds[1], out var to))
                {
                    selected = selected.Where(record =>
                    {
                        var at = DateTimeOffset.Parse(read(record), CultureInfo.InvariantCulture);
                        return (from == null || at >= from) && (to == null || at <= to);
                    });
                }
                else
                {
                    return Error(StatusCodes.Status400BadRequest, $"Invalid filter: {part}");
                }
            }

            var all = selected.ToList();
            var limit = int.TryParse(request.Query["limit"], out var askedLimit) && askedLimit > 0 ? askedLimit : pageSize;
            var offset = int.TryParse(request.Query["offset"], out var askedOffset) && askedOffset > 0 ? askedOffset : 0;
            var size = Math.Min(limit, pageSize);
            var page = new JsonObject { ["href"] = request.GetEncodedUrl(), ["total"] = all.Count, ["limit"] = limit, ["offset"] = offset };
            if (offset + size < all.Count)
                page["next"] = $"{request.Scheme}://{request.Host}{request.Path}?limit={limit}&offset={offset + size}&filter={Uri.EscapeDataString(filter)}";
            page[name] = new JsonArray(all.Skip(offset).Take(size).Select(record => record.DeepClone()).ToArray());
            return Results.Content(page.ToJsonString(), "application/json");
        }

        private static bool TryBound(string text, out DateTimeOffset? bound)
        {
            bound = null;
            if (text.Length == 0)
                return true;
            if (!DateTimeOffset.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out var parsed))
                return false;
            bound = parsed;
            return true;
        }

        private static IResult One(JsonArray records, string key, string id)
        {
            var record = records.FirstOrDefault(r => (string)r[key] == id);
            return record == null
                ? Error(StatusCodes.Status404NotFound, $"No record with {key} {id}")
                : Results.Content(record.ToJsonString(), "application/json");
        }

        private static IResult Error(int status, string message) =>
            Results.Content(new JsonObject { ["errors"] = new JsonArray(new JsonObject { ["message"] = message }) }.ToJsonString(),
                "application/json", statusCode: status);
    }
}
