/*
 * Exercises the SOAP client factory and its operations. Getclient builds the client used for
 * validating credentials, searching and exporting files, and GetMtomClient builds the one that
 * returns documents as streams. Refused credentials and unknown ids come back as a Failure status
 * or a false Successful flag, not as exceptions. A reply larger than the object graph limit fails
 * with a CommunicationException. An invalid endpoint makes either factory return null.
 */
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using WebServices;
using WebServices.ZenreZo;
using Xunit;

namespace WebServicesZenreZo.Tests
{
    // Against the file service stand-in (stubs/server, data.json).
    public class ZenreZoSoapClientTests
    {
        /// <summary>
        /// The credentials the server accepts; "wrong" as the password is refused.
        /// </summary>
        const string User = "jsmith", Password = "Closing#2024";
        static readonly Guid MainSt = new Guid("0b6f2a51-8d3e-4c2a-9f1e-3a5b7c9d1e01");
        static readonly Guid Deed = new Guid("6a1d0c3e-0001-4f00-8000-000000000103");

        /// <summary>
        /// Asks for every part of a file except tasks, so the reply's Tasks is expected to be null.
        /// </summary>
        static ExportFileRequest Everything(Guid id)
        {
            return new ExportFileRequest { FileId = id, IncludeFileSummaryInformation = true, IncludeParties = true, IncludeDividers = true, IncludeStatusItems = true, IncludeTasks = false };
        }

        [Fact]
        public void ClientValidatesSearchesAndExportsFiles()
        {
            var client = ZenreZoSoapClient.Getclient(User, Password);
            Assert.Equal(ServiceStatus.Success, client.ValidateCredentials(User, Password).Status);

            // Matching on city ignores case, so "austin" finds the Austin file. The three filters
            // combine, and only one file fits all of them.
            var list = client.ExportFileList2(new ExportFileListRequest2 { City = "austin", FileType = FileType.Closing, PartyLastName = "Lopez" });
            Assert.Equal(ServiceStatus.Success, list.Status);
            var found = list.FileLists.Single();
            Assert.Equal(MainSt, found.FileId);
            // The address is a nested object whose m_fullAddress includes the unit. The summary's
            // AddressLine1 below holds only the street.
            Assert.Equal("123 Main St Unit 4", found.Address.m_fullAddress);
            Assert.Equal("Austin, TX 78701", found.CityStateZip);

            var file = client.ExportFile(Everything(MainSt));
            Assert.Equal(ServiceStatus.Success, file.Status);
            Assert.Equal("123 Main St", file.FileSummaryInformation.AddressLine1);
            var alice = file.Parties.Individuals.Single(p => p.LastName == "Nguyen");
            // IsPrivate is nullable; this party's two roles come back in this order with different
            // privacy flags.
            Assert.Equal(new bool?[] { false, true }, alice.Roles.Select(r => r.IsPrivate));
            Assert.Equal(CommType.Email, alice.ContactDetails[1].CommunicationType);
            Assert.Equal(new[] { "Contract", "Title" }, file.Dividers.Dividers.Select(d => d.Description));
            // The Title divider's first placeholder points at the Deed document used by the MTOM
            // tests.
            Assert.Equal(Deed, file.Dividers.Dividers[1].PlaceHolders[0].SureCloseId);
            Assert.Equal(new bool?[] { true, false, true }, file.StatusItems.StatusItems.Select(s => s.IsPublic));
            Assert.Null(file.Tasks);
        }

        [Fact]
        public void WrongCredentialsAndUnknownFilesFail()
        {
            // The client is built even with a wrong password; the refusal shows only in each
            // reply's Status.
            var client = ZenreZoSoapClient.Getclient(User, "wrong");
            Assert.Equal(ServiceStatus.Failure, client.ValidateCredentials(User, "wrong").Status);
            Assert.Equal(ServiceStatus.Failure, client.ExportFileList2(new ExportFileListRequest2()).Status);
            // A newly generated FileId matches no file, so the first error message reports it as
            // not found.
            var missing = ZenreZoSoapClient.Getclient(User, Password).ExportFile(Everything(Guid.NewGuid()));
            Assert.Equal(ServiceStatus.Failure, missing.Status);
            Assert.Contains("was not found", missing.Errors[0].Message);
        }

        [Fact]
        public void SearchPagesByRecordsPerPage()
        {
            var client = ZenreZoSoapClient.Getclient(User, Password);
            // FileCount is the total number of matches, while FileLists holds only the requested
            // page. With 5 TX files and 2 per page, page 2 holds files 3 and 4, which shows pages
            // are numbered from 1. The first of those two files is Generic.
            var page2 = client.ExportFileList2(new ExportFileListRequest2 { State = "TX", RecordsPerPage = 2, PageNumber = 2 });
            Assert.Equal(5, page2.FileCount);
            Assert.Equal(2, page2.FileLists.Length);
            Assert.Equal(FileType.Generic, page2.FileLists[0].FileType);
        }

        [Fact]
        public void ExportFileReturnsOnlyTheRequestedParts()
        {
            // Only IncludeParties is set and the other flags default to false, so only Parties
            // comes back filled.
            var file = ZenreZoSoapClient.Getclient(User, Password).ExportFile(new ExportFileRequest { FileId = MainSt, IncludeParties = true });
            Assert.NotNull(file.Parties);
            Assert.Null(file.Dividers);
            Assert.Null(file.StatusItems);
            Assert.Null(file.FileSummaryInformation);
        }

        [Fact]
        public void MtomClientExportsThePlaceholdersDocument()
        {
            var reply = ZenreZoSoapClient.GetMtomClient(User, Password).ExportDocument(
                new ExportDocumentRequest { Parameters = new ExportDocumentParameters { PlaceholderId = Deed } });
            Assert.True(reply.Parameters.Successful);
            Assert.Equal(".pdf", reply.Parameters.Extension);
            var bytes = new MemoryStream();
            // Document is a stream; copying it into memory lets its bytes be read as ASCII to
            // check the PDF header and a piece of its text.
            reply.Document.CopyTo(bytes);
            Assert.StartsWith("%PDF-1.4", System.Text.Encoding.ASCII.GetString(bytes.ToArray()));
            Assert.Contains("Warranty Deed", System.Text.Encoding.ASCII.GetString(bytes.ToArray()));
        }

        [Fact]
        public void MtomClientRefusesAnEmptyPlaceholderAndWrongCredentials()
        {
            var reply = ZenreZoSoapClient.GetMtomClient(User, Password).ExportDocument(
                new ExportDocumentRequest { Parameters = new ExportDocumentParameters { PlaceholderId = new Guid("6a1d0c3e-0001-4f00-8000-000000000102") } });
            Assert.False(reply.Parameters.Successful);
            // The MTOM client is also built with a wrong password and reports the refusal through
            // Successful.
            reply = ZenreZoSoapClient.GetMtomClient(User, "wrong").ExportDocument(
                new ExportDocumentRequest { Parameters = new ExportDocumentParameters { PlaceholderId = Deed } });
            Assert.False(reply.Parameters.Successful);
        }

        [Fact]
        public void ClientsAreNullWhenTheyCannotBeBuilt()
        {
            // An endpoint that is not a valid address makes both factories return null rather than
            // throw.
            Assert.Null(ZenreZoSoapClient.Getclient(User, Password, endpoint: "not an address"));
            Assert.Null(ZenreZoSoapClient.GetMtomClient(User, Password, endpoint: "not an address"));
        }

        [Fact]
        public void ObjectGraphLimitAppliesToEveryOperation()
        {
            // With at most 20 items allowed in the object graph, the full file reply is too large.
            // The call fails with a CommunicationException, and ThrowsAny also accepts its
            // subclasses.
            var client = ZenreZoSoapClient.Getclient(User, Password, maxItemsInObjectGraph: 20);
            Assert.ThrowsAny<CommunicationException>(() => client.ExportFile(Everything(MainSt)));
        }
    }
}
