// Stand-in for the remote file service (SOAP, https://services.example/WebServices.svc and its
// MTOM endpoint .../documents/mtom) and the update service
// (https://updates.example/UpdateService.svc/rest/), which can't be had here. One process on
// 127.0.0.1:443 with TLS; /etc/hosts points those names, and tm.integration-service.example,
// at it (see setup.sh). It answers only the operations that the project's code calls, computing
// each reply from data.json (read again on every request) and the request.
// Usage: dotnet Server.dll <stubs folder>   (data at <stubs>/server, certificate at <stubs>/certs)
using System.Globalization;
using System.Net;
using System.Runtime.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Xml;
using System.Xml.Linq;
using WebServices.ZenreZo;

var stubs = Path.GetFullPath(args.Length > 0 ? args[0] : ".");
var builder = WebApplication.CreateSlimBuilder();
builder.Logging.ClearProviders();
builder.WebHost.ConfigureKestrel(k => k.Listen(IPAddress.Loopback, 443, l => l.UseHttps(
    X509Certificate2.CreateFromPemFile(Path.Combine(stubs, "certs", "server.crt"), Path.Combine(stubs, "certs", "server.key")))));
var app = builder.Build();
var stand = new StandIn(Path.Combine(stubs, "server"));

app.MapPost("/WebServices.svc", stand.Soap);
app.MapPost("/WebServices.svc/documents/mtom", stand.Soap);
// This route checks no credentials, because allowed is fixed to true. The reply depends only on
// itemId: status 0 for an item listed under Applications and 1 otherwise.
app.MapGet("/UpdateService.svc/rest/GetApplicationVersion2", ctx =>
    stand.Update(ctx, stand.Data, ctx.Request.Query["itemId"], true));
app.MapPost("/UpdateService.svc/rest/GetApplicationVersion", async ctx =>
{
    var body = JsonNode.Parse(await new StreamReader(ctx.Request.Body).ReadToEndAsync());
    var data = stand.Data;
    await stand.Update(ctx, data, (string)body?["ItemId"], StandIn.SessionKnown(data, (string)body?["SessionId"]));
});
app.MapPost("/UpdateService.svc/rest/GetApplicationVersion3", async ctx =>
{
    var body = JsonNode.Parse(await new StreamReader(ctx.Request.Body).ReadToEndAsync());
    var data = stand.Data;
    await stand.Update(ctx, data, (string)body?["ItemId"], StandIn.UserValid(data, (string)body?["Username"], (string)body?["Password"]));
});
app.Run();

class StandIn
{
    const string Svc = "http://ZenreZo.com/Services/v1";
    const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
    const string Wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
    const string Wsu = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";

    static readonly JsonSerializerOptions Json = new()
    {
        Converters = { new JsonStringEnumConverter() },
        UnmappedMemberHandling = JsonUnmappedMemberHandling.Skip
    };

    readonly string _folder;

    public StandIn(string folder)
    {
        _folder = folder;
    }

    // Read once for each request, so a change to the file shows in the next reply.
    public JsonNode Data => JsonNode.Parse(File.ReadAllText(Path.Combine(_folder, "data.json")));

    public static bool UserValid(JsonNode data, string user, string password) =>
        user != null && data["Users"].AsArray().Any(u => (string)u["Username"] == user && (string)u["Password"] == password);

    /// <summary>
    /// Any session id listed in data.json is accepted, compared ignoring case, and nothing here
    /// makes a session expire.
    /// </summary>
    public static bool SessionKnown(JsonNode data, string id) =>
        id != null && data["Sessions"].AsArray().Any(s => string.Equals((string)s["SessionId"], id, StringComparison.OrdinalIgnoreCase));

    // Status 0 with the item's application as the data file holds it (an item may have none), 1 for
    // an unknown item, 2 for refused credentials or session.
    public Task Update(HttpContext ctx, JsonNode data, string itemId, bool allowed)
    {
        var apps = data["Applications"].AsObject();
        var status = !allowed ? 2 : itemId == null || !apps.ContainsKey(itemId) ? 1 : 0;
        var reply = new JsonObject { ["Status"] = status, ["Application"] = status == 0 ? apps[itemId]?.DeepClone() : null };
        ctx.Response.ContentType = "application/json; charset=utf-8";
        return ctx.Response.WriteAsync(reply.ToJsonString());
    }

    public async Task Soap(HttpContext ctx)
    {
        var ms = new MemoryStream();
        await ctx.Request.Body.CopyToAsync(ms);
        var envelope = XDocument.Parse(RootPart(ms.ToArray(), ctx.Request.ContentType));
        var header = envelope.Root.Element(XName.Get("Header", SoapNs));
        var body = envelope.Root.Element(XName.Get("Body", SoapNs)).Elements().First();
        var token = header?.Descendants(XName.Get("UsernameToken", Wsse)).FirstOrDefault();
        var user = (string)token?.Element(XName.Get("Username", Wsse));
        var password = (string)token?.Element(XName.Get("Password", Wsse));
        var data = Data;
        var signedIn = UserValid(data, user, password);
        var op = ctx.Request.Headers["SOAPAction"].ToString().Trim('"').Split('/').Last();

        switch (op)
        {
            case "ValidateCredentials":
                var leaf = new ServiceResponseLeaf();
                // Here the call succeeds only when both the WS-Security UsernameToken and the
                // userName and password in the body name a user listed in data.json.
                Result(leaf, signedIn && UserValid(data, (string)body.Element(XName.Get("userName", Svc)), (string)body.Element(XName.Get("password", Svc))),
                    "Invalid user name or password.");
                await Reply(ctx, op, leaf);
                break;
            case "ExportFileList2":
                await Reply(ctx, op, FileList(data, Read<ExportFileListRequest2>(body), signedIn));
                break;
            case "ExportFile":
                await Reply(ctx, op, ExportFile(data, Read<ExportFileRequest>(body), signedIn));
                break;
            case "ExportDocument":
                var parameters = (ExportDocumentParameters)new DataContractSerializer(typeof(ExportDocumentParameters), "Parameters", Svc)
                    .ReadObject(header.Element(XName.Get("Parameters", Svc)).CreateReader());
                await Document(ctx, data, parameters, signedIn);
                break;
            default:
                ctx.Response.StatusCode = 500;
                await ctx.Response.WriteAsync("The stand-in does not answer " + op);
                break;
        }
    }

    static T Read<T>(XElement wrapper) =>
        (T)new DataContractSerializer(typeof(T), "request", Svc).ReadObject(wrapper.Element(XName.Get("request", Svc)).CreateReader());

    static void Result(ServiceResponseBranch response, bool success, string error)
    {
        response.Status = success ? ServiceStatus.Success : ServiceStatus.Failure;
        response.Errors = success ? new ServiceError[0] : new[] { new ServiceError { Message = error } };
        response.ErrorCount = response.Errors.Length;
    }

    static ExportFileListsResponse2 FileList(JsonNode data, ExportFileListRequest2 r, bool signedIn)
    {
        var response = new ExportFileListsResponse2 { FileLists = new ExportFileListResponse2[0], FileCount = 0 };
        Result(response, signedIn, "Invalid user name or password.");
        if (!signedIn) return response;
        var found = data["Files"].AsArray().Where(f => Matches(f, r)).ToList();
        var perPage = r.RecordsPerPage ?? found.Count;
        var page = r.PageNumber ?? 1;
        response.FileCount = found.Count;
        response.FileLists = found.Skip((page - 1) * perPage).Take(perPage).Select(f =>
        {
            var s = Summary(f);
            return new ExportFileListResponse2
            {
                FileId = (Guid)f["FileId"], FileType = s.FileType, FileStatusDescription = Describe(s.FileStatus),
                MlsNumber = s.MlsNumber, EscrowNumber = s.EscrowNumber, FileNumber = s.FileNumber, TitleNumber = s.TitleNumber,
                Address = new StreetAddressRecord { m_fullAddress = (s.AddressLine1 + " " + s.AddressLine2).Trim() },
                CityStateZip = s.City + ", " + s.State + " " + s.ZipCode
            };
        }).ToArray();
        return response;
    }

    static ExportFileSummaryInformationResponse Summary(JsonNode file) =>
        file["Summary"].Deserialize<ExportFileSummaryInformationResponse>(Json);

    static string Describe(FileStatus? status) => status == FileStatus.OnHold ? "On Hold" : status.ToString();

    static bool Matches(JsonNode f, ExportFileListRequest2 r)
    {
        var s = Summary(f);
        var people = f["Individuals"].Deserialize<ExportIndividualPartyResponse[]>(Json);
        // Every criterion must hold, and a null criterion matches everything. Same compares the
        // trimmed criterion with the whole value, ignoring case. Like looks for it anywhere in the
        // value, ignoring case. For example, City " san " matches "San Diego", and a party name
        // matches when any individual of the file has it.
        return (r.FileType == null || r.FileType == s.FileType)
               && (r.FileStatus == null || r.FileStatus == s.FileStatus)
               && (r.Archived == null || r.Archived == (bool)f["Archived"])
               && Like(r.Address, s.AddressLine1 + " " + s.AddressLine2) && Like(r.City, s.City) && Same(r.State, s.State)
               && Like(r.Zip, s.ZipCode) && Same(r.MlsNumber, s.MlsNumber) && Same(r.EscrowNumber, s.EscrowNumber)
               && Same(r.FileNumber, s.FileNumber) && Same(r.TitleNumber, s.TitleNumber)
               && (r.PartyFirstName == null || people.Any(p => Same(r.PartyFirstName, p.FirstName)))
               && (r.PartyLastName == null || people.Any(p => Same(r.PartyLastName, p.LastName)))
               && (r.CompanyName == null || people.Any(p => Like(r.CompanyName, p.CompanyName)))
               && Within((DateTime?)f["CreateDate"], r.FromFileCreateDate, r.ToFileCreateDate)
               && Within(s.FileStartDate, r.FromFileStartDate, r.ToFileStartDate)
               && Within((DateTime?)f["EndDate"], r.FromFileEndDate, r.ToFileEndDate)
               && Within((DateTime?)f["LastModifiedDate"], r.FromFileLastModifiedDate, r.ToFileLastModifiedDate)
               && Within(s.ContractStartDate, r.FromContractOrListStartDate, r.ToContractOrListStartDate)
               && (r.FromDocumentFiledDate == null && r.ToDocumentFiledDate == null
                   || f["Dividers"].AsArray().SelectMany(d => d["PlaceHolders"].AsArray())
                       .Any(h => h["Filed"] != null && Within((DateTime?)h["Filed"], r.FromDocumentFiledDate, r.ToDocumentFiledDate)))
               && (r.ClientApplicationId == null || r.ClientApplicationId == s.ClientApplicationId) && Same(r.ClientSystemId, s.ClientSystemId)
               && (r.CorporationKeyFieldId == null || new[]
                   {
                       Tuple.Create(s.CorporateFileKeyFieldID1, s.CorporateFileKeyField1), Tuple.Create(s.CorporateFileKeyFieldID2, s.CorporateFileKeyField2),
                       Tuple.Create(s.CorporateFileKeyFieldID3, s.CorporateFileKeyField3), Tuple.Create(s.CorporateFileKeyFieldID4, s.CorporateFileKeyField4)
                   }.Any(k => k.Item1 == r.CorporationKeyFieldId && k.Item2 != null && Same(r.CorporationKeyFieldValue, k.Item2)));
    }

    static bool Same(string wanted, string value) =>
        wanted == null || string.Equals(wanted.Trim(), value, StringComparison.OrdinalIgnoreCase);

    static bool Like(string wanted, string value) =>
        wanted == null || (value ?? "").Contains(wanted.Trim(), StringComparison.OrdinalIgnoreCase);

    // Date criteria are compared by calendar day.
    static bool Within(DateTime? value, DateTime? from, DateTime? to) =>
        (from == null || (value != null && value.Value.Date >= from.Value.Date))
        && (to == null || (value != null && value.Value.Date <= to.Value.Date));

    static ExportFileResponse ExportFile(JsonNode data, ExportFileRequest r, bool signedIn)
    {
        var response = new ExportFileResponse();
        var file = data["Files"].AsArray().FirstOrDefault(f => (Guid)f["FileId"] == r.FileId);
        // The checks run in order: sign-in, then the file lookup, then the ExportFails flag. A
        // file flagged ExportFails in data.json gets a failure reply whatever the request asks
        // for.
        if (!signedIn) Result(response, false, "Invalid user name or password.");
        else if (file == null) Result(response, false, "File " + r.FileId + " was not found.");
        else if ((bool?)file["ExportFails"] == true) Result(response, false, "The file could not be exported. Please try again later.");
        else
        {
            Result(response, true, null);
            response.ZenreZoId = r.FileId;
            if (r.IncludeFileSummaryInformation == true) response.FileSummaryInformation = Summary(file);
            // Parties carry only the file's individuals from data.json, and Companies is always an
            // empty array here.
            if (r.IncludeParties == true)
                response.Parties = new ExportPartiesResponse
                {
                    Individuals = file["Individuals"].Deserialize<ExportIndividualPartyResponse[]>(Json),
                    Companies = new ExportCompanyPartyResponse[0]
                };
            if (r.IncludeDividers == true)
                response.Dividers = new ExportDocDividersResponse { Dividers = file["Dividers"].Deserialize<ExportDocDividerResponse[]>(Json) };
            if (r.IncludeStatusItems == true)
                response.StatusItems = new ExportStatusItemsResponse { StatusItems = file["StatusItems"].Deserialize<ExportStatusItemResponse[]>(Json) };
            // Tasks are never filled: IncludeTasks gives an empty ExportTasksResponse.
            if (r.IncludeTasks == true) response.Tasks = new ExportTasksResponse();
        }
        return response;
    }

    async Task Document(HttpContext ctx, JsonNode data, ExportDocumentParameters p, bool signedIn)
    {
        var placeholder = data["Files"].AsArray().SelectMany(f => f["Dividers"].AsArray()).SelectMany(d => d["PlaceHolders"].AsArray())
            .FirstOrDefault(h => (Guid)h["SureCloseId"] == p.PlaceholderId && h["Document"] != null);
        // A request that is not signed in, or a placeholder id with no matching placeholder
        // holding a Document, gives Successful false with an empty Extension. The reply is still a
        // normal MTOM envelope, and its binary part is empty.
        var name = signedIn ? (string)placeholder?["Document"] : null;
        var bytes = name == null ? new byte[0] : File.ReadAllBytes(Path.Combine(_folder, "documents", name));
        var result = new ExportDocumentResponseParameters { Successful = name != null, Extension = name == null ? "" : Path.GetExtension(name) };
        var envelope = Envelope(
            w => new DataContractSerializer(typeof(ExportDocumentResponseParameters), "Parameters", Svc).WriteObject(w, result),
            w =>
            {
                w.WriteStartElement("ExportDocumentResponse", Svc);
                w.WriteStartElement("Document", Svc);
                w.WriteStartElement("xop", "Include", "http://www.w3.org/2004/08/xop/include");
                w.WriteAttributeString("href", "cid:document%40stand-in");
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
            });
        // MTOM: the envelope is the root part, the document bytes a binary part it refers to.
        var boundary = "uuid:" + Guid.NewGuid();
        ctx.Response.ContentType = "multipart/related; type=\"application/xop+xml\"; start=\"<http://tempuri.org/0>\"; boundary=\"" +
                                   boundary + "\"; start-info=\"text/xml\"";
        var mime = new MemoryStream();
        void Text(string s) => mime.Write(Encoding.UTF8.GetBytes(s));
        Text("--" + boundary + "\r\nContent-ID: <http://tempuri.org/0>\r\nContent-Transfer-Encoding: 8bit\r\n" +
             "Content-Type: application/xop+xml;charset=utf-8;type=\"text/xml\"\r\n\r\n");
        mime.Write(envelope);
        Text("\r\n--" + boundary + "\r\nContent-ID: <document@stand-in>\r\nContent-Transfer-Encoding: binary\r\n" +
             "Content-Type: application/octet-stream\r\n\r\n");
        mime.Write(bytes);
        Text("\r\n--" + boundary + "--\r\n");
        await ctx.Response.Body.WriteAsync(mime.ToArray());
    }

    static Task Reply(HttpContext ctx, string op, object result)
    {
        var envelope = Envelope(null, w =>
        {
            w.WriteStartElement(op + "Response", Svc);
            new DataContractSerializer(result.GetType(), op + "Result", Svc).WriteObject(w, result);
            w.WriteEndElement();
        });
        ctx.Response.ContentType = "text/xml; charset=utf-8";
        return ctx.Response.Body.WriteAsync(envelope).AsTask();
    }

    // Every reply carries the WS-Security timestamp that the client's binding requires.
    static byte[] Envelope(Action<XmlWriter> header, Action<XmlWriter> body)
    {
        var ms = new MemoryStream();
        using (var w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
        {
            var now = DateTime.UtcNow;
            w.WriteStartElement("s", "Envelope", SoapNs);
            w.WriteStartElement("s", "Header", SoapNs);
            header?.Invoke(w);
            w.WriteStartElement("o", "Security", Wsse);
            w.WriteAttributeString("s", "mustUnderstand", SoapNs, "1");
            w.WriteStartElement("u", "Timestamp", Wsu);
            // The timestamp's Id is always _0, and Expires is five minutes after Created, both
            // taken from the server's UTC clock.
            w.WriteAttributeString("u", "Id", Wsu, "_0");
            w.WriteElementString("u", "Created", Wsu, now.ToString("yyyy-MM-ddTHH:mm:ss.fffZ", CultureInfo.InvariantCulture));
            w.WriteElementString("u", "Expires", Wsu, now.AddMinutes(5).ToString("yyyy-MM-ddTHH:mm:ss.fffZ", CultureInfo.InvariantCulture));
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteStartElement("s", "Body", SoapNs);
            body(w);
            w.WriteEndElement();
            w.WriteEndElement();
        }
        return ms.ToArray();
    }

    // A plain SOAP request is the envelope itself; an MTOM request carries it as its first MIME part.
    static string RootPart(byte[] request, string contentType)
    {
        var text = Encoding.UTF8.GetString(request);
        if (contentType == null || !contentType.StartsWith("multipart/related")) return text;
        var boundary = "--" + contentType.Split(';').Select(p => p.Trim())
            .First(p => p.StartsWith("boundary=")).Substring(9).Trim('"');
        var start = text.IndexOf("\r\n\r\n", text.IndexOf(boundary, StringComparison.Ordinal), StringComparison.Ordinal) + 4;
        // Only the root part is returned: it runs from the blank line after the first boundary to
        // the next boundary. Any further MIME parts of the request, such as binary attachments,
        // are dropped.
        return text.Substring(start, text.IndexOf(boundary, start, StringComparison.Ordinal) - start).TrimEnd();
    }
}
