/*
 * Reads an item's update information from the update service in three ways: by item id alone, by
 * session and item, and by user name and password. A refused request, or an item whose application
 * or fields are incomplete, yields null rather than a partially filled object.
 */
using System;
using UpdateChecker;
using Xunit;

namespace UpdateChecker.Tests
{
    // Against the update service stand-in (stubs/server, data.json).
    public class ServiceTests
    {
        /// <summary>
        /// A session id the server accepts.
        /// </summary>
        const string Session = "5d2c3a9e-2f61-4b8e-9a47-0c1e6b7d8f90";

        [Fact]
        public void GetUpdatesByItemReadsEveryField()
        {
            // Item 14 fills every field of the returned object, including both dates and the setup
            // link.
            var info = Service.GetUpdates(14);
            Assert.Equal("PeltaRo File Export", info.ApplicationName);
            Assert.Equal("1.0.0.0", info.CurrentVersion);
            Assert.Equal("1.0.0.0", info.MinVersion);
            Assert.Equal(new DateTime(2012, 3, 1, 9, 0, 0), info.DateCreated);
            Assert.Equal(new DateTime(2013, 6, 15, 16, 30, 0), info.LastModifiedDate);
            Assert.Equal("Exports files to disk, ISO image or CD.", info.Info);
            Assert.False(info.InfoIsHtml);
            Assert.Equal(14, info.ItemId);
            Assert.Equal("https://updates.example/setup/PeltaRo.msi", info.SetupLink);
        }

        [Fact]
        public void GetUpdatesBySession()
        {
            Assert.Equal(14, Service.GetUpdates(Session, 14, 1000).ItemId);
        }

        [Fact]
        public void GetUpdatesByCredentials()
        {
            // The same service returns a different application for another item, and this one's
            // info text is flagged as HTML.
            var info = Service.GetUpdates("jsmith", "Closing#2024", 7, 2000);
            Assert.Equal("Document Sender", info.ApplicationName);
            Assert.True(info.InfoIsHtml);
        }

        [Fact]
        public void NonZeroStatusGivesNull()
        {
            // An unknown item, an unknown session and a wrong password each give null.
            Assert.Null(Service.GetUpdates(999));
            Assert.Null(Service.GetUpdates(Guid.Empty.ToString(), 14, 1000));
            Assert.Null(Service.GetUpdates("jsmith", "wrong", 14, 1000));
        }

        [Fact]
        public void MissingApplicationOrFieldGivesNull()
        {
            // Item 15 has no application; item 16's lacks MinVersion and the fields after it.
            Assert.Null(Service.GetUpdates(15));
            Assert.Null(Service.GetUpdates("jsmith", "Closing#2024", 16, 1000));
        }
    }
}
