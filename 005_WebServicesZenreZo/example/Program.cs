/*
 * Runs the wizard's sequence of service calls from the console. It validates the login, lists
 * files in one city, exports the first listed file with summary, parties, dividers and status
 * items, then downloads the first placeholder that holds a document. Each step prints its status
 * and joined error messages. The run stops quietly when a step yields nothing for the next.
 */
using System;
using System.IO;
using System.Linq;
using WebServices;
using WebServices.ZenreZo;

namespace WebServicesZenreZo.Example
{
    // Calls the file service (the stand-in in stubs/ here) as the wizard does:
    //   mono WebServicesZenreZo.Example.exe <user> <password> [city]
    class Program
    {
        static void Main(string[] args)
        {
            // Missing arguments fall back to built-in values in order, so running with none still
            // works.
            var user = args.Length > 0 ? args[0] : "jsmith";
            var password = args.Length > 1 ? args[1] : "Closing#2024";
            var city = args.Length > 2 ? args[2] : "Austin";

            var client = ZenreZoSoapClient.Getclient(user, password);
            // A failed login is only printed, and the run goes on to the list call regardless.
            var login = client.ValidateCredentials(user, password);
            Console.WriteLine("ValidateCredentials: {0} {1}", login.Status, Errors(login));

            // Asks for one page of ten without looping, so FileCount can exceed the rows printed.
            var list = client.ExportFileList2(new ExportFileListRequest2 { City = city, RecordsPerPage = 10, PageNumber = 1 });
            Console.WriteLine("ExportFileList2 (City={0}): {1}, {2} file(s) {3}", city, list.Status, list.FileCount, Errors(list));
            foreach (var f in list.FileLists ?? new ExportFileListResponse2[0])
                Console.WriteLine("  {0} {1} {2} | {3} | {4}", f.FileId, f.FileType, f.FileStatusDescription, f.Address.m_fullAddress, f.CityStateZip);
            // Without a listed file there is no FileId for ExportFile.
            if (list.FileLists == null || list.FileLists.Length == 0) return;

            var file = client.ExportFile(new ExportFileRequest
            {
                FileId = list.FileLists[0].FileId, IncludeFileSummaryInformation = true, IncludeParties = true,
                IncludeDividers = true, IncludeStatusItems = true, IncludeTasks = false
            });
            Console.WriteLine("ExportFile: {0} {1}", file.Status, Errors(file));
            if (file.Status != ServiceStatus.Success) return;
            Console.WriteLine("  summary: {0}, {1} {2}", file.FileSummaryInformation.AddressLine1, file.FileSummaryInformation.City, file.FileSummaryInformation.FileStatus);
            foreach (var p in file.Parties.Individuals)
                Console.WriteLine("  party: {0} {1} - {2}", p.FirstName, p.LastName, string.Join(", ", p.Roles.Select(r => r.RoleTypeDescription + (r.IsPrivate == true ? " (private)" : ""))));
            foreach (var d in file.Dividers.Dividers)
                foreach (var h in d.PlaceHolders)
                    Console.WriteLine("  document: {0} / {1} ({2})", d.Description, h.Description, h.ContainsDocuments == true ? h.SureCloseId.ToString() : "empty");
            foreach (var a in file.StatusItems.StatusItems)
                Console.WriteLine("  activity: {0} {1} public={2}", a.StatusType, a.Subject, a.IsPublic);

            // Flattens every divider's placeholders and takes the first that holds documents, in
            // divider order.
            var placeholder = file.Dividers.Dividers.SelectMany(d => d.PlaceHolders).FirstOrDefault(h => h.ContainsDocuments == true);
            if (placeholder == null) return;
            // Documents come through the separate MTOM client, which carries binary content as
            // attachments.
            var mtom = ZenreZoSoapClient.GetMtomClient(user, password);
            var document = mtom.ExportDocument(new ExportDocumentRequest { Parameters = new ExportDocumentParameters { PlaceholderId = placeholder.SureCloseId } });
            var bytes = new MemoryStream();
            // The stream is copied to memory only to count its bytes.
            document.Document.CopyTo(bytes);
            Console.WriteLine("ExportDocument ({0}): successful={1} extension={2} {3} bytes", placeholder.Description,
                document.Parameters.Successful, document.Parameters.Extension, bytes.Length);
        }

        static string Errors(ServiceResponseBranch response)
        {
            return response.Errors == null ? "" : string.Join("; ", response.Errors.Select(e => e.Message));
        }
    }
}
