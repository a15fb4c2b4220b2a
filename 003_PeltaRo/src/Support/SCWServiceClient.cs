/*
 * Wraps the wizard's service calls, building a SOAP client from the user's credentials on every
 * call. ExportFileList pages through a search and collects the responses, ExportFile asks for one
 * file with chosen sections, and ExportDocument streams a placeholder's document. The first two
 * catch any exception, log it and call themselves with attempt plus one, so retrying is recursion.
 */
using System;
using System.Collections.Generic;
using System.IO;
using WebServices;
using WebServices.ZenreZo;

namespace PeltaRo.Support
{
    /// <summary>
    /// The wizard's calls to the file service. A call that throws is tried again while attempt is
    /// below Program.RetryAttemptsOnFailure; callers start with attempt 0. After the last attempt
    /// the result is null.
    /// </summary>
    public static class SCWServiceClient
    {
        /// <summary>
        /// Forced onto every list request, and also the threshold used to spot the last page.
        /// </summary>
        private const int RecordsPerPage = 100;

        public static ServiceResponseLeaf ValidateCredentials(string username, string password)
        {
            // A null client yields null. This call has no catch or retry, so its exceptions reach
            // the caller.
            var client = ZenreZoSoapClient.Getclient(username, password);
            return client == null ? null : client.ValidateCredentials(username, password);
        }

        /// <summary>
        /// Asks for every page of the search, RecordsPerPage files at a time, and returns the
        /// pages; null when the service refuses the search.
        /// </summary>
        public static List<ExportFileListsResponse2> ExportFileList(string username, string password, ExportFileListRequest2 request, int attempt)
        {
            try
            {
                var client = ZenreZoSoapClient.Getclient(username, password);
                var pages = new List<ExportFileListsResponse2>();
                // Overwrites the caller's page size, and PageNumber below, on the caller's own
                // request object.
                request.RecordsPerPage = RecordsPerPage;
                for (var page = 1; ; page++)
                {
                    request.PageNumber = page;
                    var response = client.ExportFileList2(request);
                    // A failure status on any page discards the pages already collected, and this
                    // is not retried because nothing was thrown.
                    if (response == null || response.Status != ServiceStatus.Success) return null;
                    pages.Add(response);
                    // Stops on a short or empty page, or once the pages asked for cover FileCount.
                    // Example: with FileCount 250, page 3 gives 300 >= 250 and ends the loop. A
                    // missing FileCount counts as 0, so the first page is the last.
                    if (response.FileLists == null || response.FileLists.Length < RecordsPerPage
                        || page * RecordsPerPage >= (response.FileCount ?? 0))
                        return pages;
                }
            }
            catch (Exception ex)
            {
                Program.Debuglog("", ex);
                // A retry restarts from page 1 with a fresh client and an empty page list.
                return attempt < Program.RetryAttemptsOnFailure ? ExportFileList(username, password, request, attempt + 1) : null;
            }
        }

        public static ExportFileResponse ExportFile(string username, string password, Guid fileId, string clientSystemId,
                                                    bool includeSummary, bool includeParties, bool includeDividers,
                                                    bool includeStatusItems, bool includeTasks, int attempt)
        {
            try
            {
                // A null client throws NullReferenceException here, and the catch treats it like
                // any other failure.
                return ZenreZoSoapClient.Getclient(username, password).ExportFile(new ExportFileRequest
                {
                    FileId = fileId,
                    ClientSystemId = clientSystemId,
                    IncludeFileSummaryInformation = includeSummary,
                    IncludeParties = includeParties,
                    IncludeDividers = includeDividers,
                    IncludeStatusItems = includeStatusItems,
                    IncludeTasks = includeTasks
                });
            }
            catch (Exception ex)
            {
                Program.Debuglog("", ex);
                return attempt < Program.RetryAttemptsOnFailure
                    ? ExportFile(username, password, fileId, clientSystemId, includeSummary, includeParties, includeDividers, includeStatusItems, includeTasks, attempt + 1)
                    : null;
            }
        }

        /// <summary>
        /// Downloads the document of a placeholder over the MTOM client.
        /// </summary>
        public static ExportDocumentResponseParameters ExportDocument(string username, string password, Guid placeholderId, out Stream documentStream)
        {
            // Unlike the two calls above, nothing here is caught or retried, so a failure
            // propagates to the caller.
            var response = ZenreZoSoapClient.GetMtomClient(username, password).ExportDocument(
                new ExportDocumentRequest { Parameters = new ExportDocumentParameters { PlaceholderId = placeholderId } });
            documentStream = response.Document;
            return response.Parameters;
        }
    }
}
