// Broker stand-in: a small server on this machine that keeps a market (price, buy/sell sentiment and
// payout of each pair, and the ask and bid of the trading page) and the deals, and serves the broker
// pages that the forms drive. Pages are served over HTTPS on --port (the start command maps the
// broker hosts there); POST /control sets the market and GET /state lists it with the deals, on
// --control (plain HTTP, loopback).
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

var builder = WebApplication.CreateBuilder(args);
int port = int.Parse(builder.Configuration["port"] ?? "47443"), control = int.Parse(builder.Configuration["control"] ?? "47480");
builder.Logging.SetMinimumLevel(LogLevel.Warning);
builder.WebHost.ConfigureKestrel(k =>
{
    using var key = RSA.Create(2048);
    var request = new CertificateRequest("CN=broker stand-in", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
    var certificate = X509CertificateLoader.LoadPkcs12(request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(1)).Export(X509ContentType.Pfx), null);
    k.Listen(IPAddress.Loopback, port, o => o.UseHttps(certificate));
    k.Listen(IPAddress.Loopback, control);
});
var app = builder.Build();
var market = new Market();
string pages = Path.Combine(AppContext.BaseDirectory, "pages");
IResult Page(string name) => Results.Content(File.ReadAllText(Path.Combine(pages, name)), "text/html");

app.MapGet("/en/login/", () => Page("login.html"));
app.MapPost("/en/login/", async (HttpRequest request) =>
{
    var form = request.Form;
    // A sign-in takes longer than a page load, as on the broker's site.
    await Task.Delay(500);
    lock (market)
    {
        if (string.IsNullOrEmpty(form["email"]) || string.IsNullOrEmpty(form["password"]))
        {
            return Page("login.html");
        }
        market.SignedIn = true;
        market.Email = form["email"];
    }
    return Results.Redirect("/en/cabinet/demo-quick-high-low/");
});
app.MapGet("/en/cabinet/{**rest}", () => market.SignedIn ? Page("cabinet.html") : Results.Redirect("/en/login/"));
app.MapGet("/en/demo-trade", () => Page("trade.html"));
app.MapGet("/api/state", (string account) => { lock (market) { return Results.Json(market.View(account)); } });
app.MapPost("/api/order", (Order order) => { lock (market) { market.Open(order); } return Results.Ok(); });
app.MapPost("/api/settings", (Settings settings) => { lock (market) { market.MarketWatch = settings.MarketWatch; } return Results.Ok(); });
app.MapPost("/control", (Control change) => { lock (market) { market.Set(change); return Results.Json(market.View(null)); } });
app.MapGet("/state", () => { lock (market) { return Results.Json(market.View(null)); } });

_ = Task.Run(async () =>
{
    while (true)
    {
        await Task.Delay(50);
        lock (market) { market.CloseExpired(); }
    }
});
app.Run();

record Order(string Account, string Pair, string Side);
record Settings(bool MarketWatch);
record Control(bool? Reset, bool? SignedIn, string Pair, double? Price, int? Buy, int? Sell, int? Payout, string Ask, string Bid, int? Expiry, bool? MarketWatch);

class Quote
{
    public double Price { get; set; } = 1;
    public int Buy { get; set; } = 50;
    public int Sell { get; set; } = 50;
    public int Payout { get; set; } = 92;
}

class Deal
{
    public int Id { get; set; }
    public string Account { get; set; }
    public string Pair { get; set; }
    public string Side { get; set; }
    public double Open { get; set; }
    public double? Close { get; set; }
    public string Result { get; set; }
    public double Profit { get; set; }
    public long OpenedAt { get; set; }
    public long ExpiresAt { get; set; }
    public long ClosedAt { get; set; }
}

class Market
{
    const string Names = "EUR/USD OTC,AUD/CAD OTC,AUD/CHF OTC,AUD/JPY OTC,AUD/NZD OTC,AUD/USD OTC,CAD/CHF OTC,CAD/JPY OTC,CHF/JPY OTC,EUR/CHF OTC,EUR/GBP OTC,EUR/JPY OTC,EUR/NZD OTC,GBP/AUD OTC,GBP/JPY OTC,NZD/JPY OTC,NZD/USD OTC,USD/CAD OTC,USD/CHF OTC,USD/JPY OTC,USD/RUB OTC,EUR/RUB OTC,CHF/NOK OTC,EUR/HUF OTC,USD/CNH OTC,EUR/TRY OTC,USD/INR OTC,USD/SGD OTC,USD/CLP OTC,USD/MYR OTC,USD/THB OTC,USD/VND OTC,USD/PKR OTC,USD/COP OTC,USD/EGP OTC,USD/PHP OTC,USD/MXN OTC,USD/DZD OTC,USD/ARS OTC,USD/IDR OTC,USD/BRL OTC,USD/BDT OTC,YER/USD OTC,LBP/USD OTC,TND/USD OTC,MAD/USD OTC,BHD/CNY OTC,AED/CNY OTC,SAR/CNY OTC,QAR/CNY OTC,OMR/CNY OTC,JOD/CNY OTC,EUR/USD,AUD/CAD,AUD/CHF,AUD/JPY,AUD/USD,CAD/CHF,CAD/JPY,CHF/JPY,EUR/AUD,EUR/CAD,EUR/CHF,EUR/GBP,EUR/JPY,GBP/AUD,GBP/CAD,GBP/CHF,GBP/JPY,GBP/USD,USD/CAD,USD/CHF,USD/JPY";
    public Dictionary<string, Quote> Pairs;
    public List<Deal> Deals;
    public bool SignedIn, MarketWatch;
    public string Email, Ask, Bid;
    public int Expiry;

    public Market() => Reset();

    /// <summary>
    /// The market at start: no deals, nobody signed in, every pair at 1.00 with 50/50 sentiment.
    /// </summary>
    void Reset()
    {
        Pairs = Names.Split(',').ToDictionary(n => n, n => new Quote());
        Deals = new();
        (SignedIn, MarketWatch, Email, Ask, Bid, Expiry) = (false, true, null, "50%", "50%", 5);
    }

    static long Now => DateTimeOffset.Now.ToUnixTimeMilliseconds();

    public object View(string account) => new
    {
        now = Now, signedIn = SignedIn, email = Email, marketWatch = MarketWatch, ask = Ask, bid = Bid, expiry = Expiry,
        pairs = Pairs.Select(p => new { name = p.Key, price = p.Value.Price, buy = p.Value.Buy, sell = p.Value.Sell, payout = p.Value.Payout }).ToList(),
        deals = Deals.Where(d => account == null || d.Account == account).ToList(),
    };

    /// <summary>
    /// Opens a deal at the pair's current price, expiring after the expiration shown on the pages.
    /// </summary>
    public void Open(Order order)
    {
        Deals.Add(new Deal { Id = Deals.Count + 1, Account = order.Account, Pair = order.Pair, Side = order.Side, Open = Pairs[order.Pair].Price, OpenedAt = Now, ExpiresAt = Now + Expiry * 1000 });
    }

    /// <summary>
    /// At expiry a call wins above its opening price and a put below it; a win pays the payout.
    /// </summary>
    public void CloseExpired()
    {
        foreach (var deal in Deals.Where(d => d.Close == null && d.ExpiresAt <= Now))
        {
            var quote = Pairs[deal.Pair];
            deal.Close = quote.Price;
            bool win = deal.Side == "call" ? deal.Close > deal.Open : deal.Close < deal.Open;
            deal.Result = win ? "win" : "lose";
            deal.Profit = win ? quote.Payout / 100.0 : 0;
            deal.ClosedAt = Now;
        }
    }

    public void Set(Control change)
    {
        if (change.Reset == true)
        {
            Reset();
        }
        var quote = Pairs[change.Pair ?? "EUR/USD OTC"];
        quote.Price = change.Price ?? quote.Price;
        quote.Buy = change.Buy ?? quote.Buy;
        quote.Sell = change.Sell ?? quote.Sell;
        quote.Payout = change.Payout ?? quote.Payout;
        SignedIn = change.SignedIn ?? SignedIn;
        MarketWatch = change.MarketWatch ?? MarketWatch;
        Ask = change.Ask ?? Ask;
        Bid = change.Bid ?? Bid;
        Expiry = change.Expiry ?? Expiry;
    }
}
