/*
 * Holds an application's version and setup details as settable properties, with nullable dates,
 * flag and id so each value can be absent.
 */
using System;

namespace UpdateChecker
{
    public class ApplicationVersionInfo
    {
        public string ApplicationName { get; set; }
        public string CurrentVersion { get; set; }
        public DateTime? DateCreated { get; set; }
        public string Info { get; set; }
        public bool? InfoIsHtml { get; set; }
        public int? ItemId { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        /// <summary>
        /// Both versions stay plain strings, and nothing here parses or compares them.
        /// </summary>
        public string MinVersion { get; set; }
        public string SetupLink { get; set; }
    }
}
