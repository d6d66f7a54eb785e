// Start of the web service stand-in: the SOAP endpoint /{VirtualPath}/Service.asmx and the caller-IP page (any path ending in ip.php)
using System.Reflection;
using Rallelix.Stubs.WebService;
using SoapCore;

// the parameter tables carry columns of type System.Type and object
AppContext.SetSwitch("Switch.System.Data.AllowArbitraryDataSetTypeInstantiation", true);
var dir = typeof(Service).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>()
    .FirstOrDefault(a => a.Key == "ProjectDir")?.Value;
var builder = WebApplication.CreateBuilder(new WebApplicationOptions
{
    Args = args,
    ContentRootPath = Directory.Exists(dir) ? dir : null
});
builder.Services.AddSoapCore();
builder.Services.AddSingleton<Service>();
var app = builder.Build();

app.Use(async (ctx, next) =>
{
    if (ctx.Request.Path.Value?.EndsWith("ip.php", StringComparison.OrdinalIgnoreCase) != true) { await next(); return; }
    var ip = ctx.Connection.RemoteIpAddress;
    ctx.Response.ContentType = "text/plain";
    await ctx.Response.WriteAsync((ip != null && ip.IsIPv4MappedToIPv6 ? ip.MapToIPv4() : ip)?.ToString() ?? "");
});

var path = "/" + (app.Configuration["VirtualPath"] ?? "rallelix").Trim('/') + "/Service.asmx";
((IApplicationBuilder)app).UseSoapEndpoint<Service>(path, new SoapEncoderOptions(), SoapSerializer.XmlSerializer, caseInsensitivePath: true);
app.Run();
