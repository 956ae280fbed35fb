// Stand-in for the remote SOAP services, which can't be reached here: HTTPS on 127.0.0.1:11443, path
// /ecole, SOAP 1.1, with the server certificate of stubs/make-certs.sh. It answers by the local name
// of the body's element and keeps what it is sent in memory while it runs. No WS-Security header is
// read or checked. Start it with stubs/start-server.sh.
using System.Security.Cryptography.X509Certificates;
using System.Xml.Linq;
using StandInServer;

var certs = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "certs");
var builder = WebApplication.CreateBuilder();
builder.Logging.ClearProviders();
builder.WebHost.ConfigureKestrel(kestrel => kestrel.Listen(System.Net.IPAddress.Loopback, 11443, listen =>
    listen.UseHttps(X509Certificate2.CreateFromPemFile(Path.Combine(certs, "server.crt"), Path.Combine(certs, "server.key")))));
var app = builder.Build();

var operations = new Dictionary<string, Func<XElement, XNamespace, Reply>>();
Document1.Register(operations, "Document1");
Document1.Register(operations, "Document1D");
Organisations.Register(operations);
Etudiants.Register(operations);
Inscriptions.Register(operations);

app.MapPost("/ecole", async (HttpContext http) =>
{
    XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
    var envelope = await XDocument.LoadAsync(http.Request.Body, LoadOptions.None, http.RequestAborted);
    var part = envelope.Root.Element(soap + "Body").Elements().First();
    // Reply children take the namespace of the request part's children, unless the operation gave them one.
    XNamespace ns = part.Elements().Select(e => e.Name.Namespace).FirstOrDefault() ?? XNamespace.None;
    var headers = envelope.Root.Element(soap + "Header")?.Elements().ToList() ?? new List<XElement>();
    Reply reply = operations.TryGetValue(part.Name.LocalName, out var operation)
        ? operation(Soap.Local(part), ns)
        : Reply.Failure(part.Name.LocalName + "Reponse", "Opération inconnue : " + part.Name.LocalName);
    foreach (var child in reply.Part.Descendants().Where(e => e.Name.Namespace == XNamespace.None))
        child.Name = ns + child.Name.LocalName;
    var replyHeaders = reply.Headers.Select(h =>
        new XElement((headers.FirstOrDefault(r => r.Name.LocalName == h.Key)?.Name.Namespace ?? ns) + h.Key, h.Value));
    var answer = new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", soap.NamespaceName),
        new XElement(soap + "Header", replyHeaders), new XElement(soap + "Body", reply.Part));
    http.Response.ContentType = "text/xml; charset=utf-8";
    await http.Response.WriteAsync(answer.ToString(SaveOptions.DisableFormatting));
});

app.Run();
