/*
 * Declares the fields of a Windows Forms wizard form and its disposal logic. The fields fall into
 * four groups: wizard pages and controls for login, search criteria, search results and output
 * choices; four background workers; plain fields that hold search criteria and date ranges; and
 * counters, a queue and thread lists for exporting. Dispose releases the component container
 * before the base form cleans up.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using drameVan;
using FileHelpers;
using Gui.Wizard;
using ICSharpCode.SharpZipLib.Zip;
using UpdateChecker;

namespace PeltaRo
{
    #pragma warning disable 612
    public partial class FrmMain : Form
    {
        /// <summary>
        /// The wizard control and its WizardPage fields, one for each step from login through
        /// search, result summary, create and create results.
        /// </summary>
        private Wizard wizard1;
        private WizardPage Login;
        private WizardPage Search;
        private WizardPage Finish;
        private WizardPage info_login;
        private PictureBox pictureBox1;
        private Button bntlogin;
        private TextBox textBoxPassword;
        private Label label2;
        private TextBox textBoxUserName;
        private Label label1;
        private Panel panel2;
        private Label lbl_login_info;
        private WizardPage wp_resultSum;
        private WizardPage create;
        private Panel panel_resultSum;
        /// <summary>
        /// Output choices: preview, save to disk, burn, and create ISO further down. Radio buttons
        /// that share a parent container act as one exclusive group.
        /// </summary>
        private RadioButton rdoPreview;
        private RadioButton rdoSavetoDisk;
        private RadioButton rdoBurn;
        private WizardPage create_results;
        private PictureBox pictureBox4;
        private Header header1;
        private Header header2;
        private Header header4;
        private Header header3;
        private Header header5;
        private InfoContainer infoContainer1;
        private Label label17;
        private LinkLabel linkLabel1;
        private Panel panel3;
        private Label lbl_search_Info;
        private Panel panel4;
        private Label lbl_wp_resultSum_info;
        private Panel panel1_resultSum_functions;
        private PictureBox pictureBox3;
        private Panel panel5;
        private LinkLabel linkLabel_ExpandAll;
        private LinkLabel linkLabel2_CollapseAll;
        private Panel panel6;
        private Label label19;
        private Panel panel1;
        private Label label18;
        private Panel panel7;
        private Panel panel8;
        private Label lblcdcomplete;
        private Label lblcompilepercentdone;
        private Label lbltreeviewpercentdone;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ToolStripMenuItem editToolStripMenuItem;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private TextBox txtMLS;
        private Label label3;
        private TextBox txtAddress;
        private PictureBox pictureBox2;
        private ComboBox cboFileType;
        private Button bntSearch;
        private CheckBox ckArchived;
        private Label label16;
        private Label label4;
        private Label label15;
        private ComboBox cboFileStatus;
        private Label label14;
        private Label label5;
        private Label label13;
        private TextBox txtEscrow;
        private Label label11;
        private TextBox txtFileNum;
        private Label label12;
        private TextBox txtTitle;
        private Label label10;
        private TextBox txtCity;
        private Label label9;
        private TextBox txtState;
        private Label label8;
        private TextBox txtZip;
        private Label label7;
        private TextBox txtFname;
        private Label label6;
        private TextBox txtLname;
        private TextBox txtCompany;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private Panel panel9;
        private Button bntclear;
        private CheckBox checkBox_CDPassword;
        private Label labelpassword;
        private TextBox textBox_CDPassword;
        private Button buttonLoadFromText;
        private LinkLabel linkLabelUnCheckAll;
        private LinkLabel linkLabelCheckAll;
        private WizardPage wp_Search_Results;
        private Panel panel11;
        private DataGridView dataGridView_SearchResults;
        private Panel panel10;
        private Label label20;
        private Header header6;
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Each of the four date filters has a CheckBox and a From and To DateTimePicker pair.
        /// </summary>
        private DateTimePicker dateTimePickerModifiedDateFrom;
        private CheckBox checkBoxLastModifiedDate;
        private CheckBox checkBoxFileStartDate;
        private CheckBox checkBoxFileCreateDate;
        private DateTimePicker dateTimePickerEndDateTo;
        private DateTimePicker dateTimePickerStartDateTo;
        private DateTimePicker dateTimePickerStartDateFrom;
        private DateTimePicker dateTimePickerCreatDateTo;
        private Label label21;
        private Label label22;
        private DateTimePicker dateTimePickerCreatDateFrom;
        private DateTimePicker dateTimePickerEndDateFrom;
        private CheckBox checkBoxFileEndDate;
        private DateTimePicker dateTimePickerModifiedDateTo;
        private RadioButton radioButtonCreateISO;
        private CheckBox checkBoxFlattenDocuments;

        /// <summary>
        /// Because these are readonly, each worker reference can only be assigned in a constructor
        /// or field initializer and cannot be replaced afterwards.
        /// </summary>
        private readonly BackgroundWorker _bwLogin;
        private readonly BackgroundWorker _bwSearch;
        private readonly BackgroundWorker _bwTreeview;
        private readonly BackgroundWorker _bwExport;

        /// <summary>
        /// These start as false and 0 by field default until code sets them.
        /// </summary>
        private bool _finishClicked;
        private int _loginCount;
        private bool _canceled;

        /// <summary>
        /// Search criteria held as plain values, one field per criterion. All are strings except
        /// _archived, which is a bool.
        /// </summary>
        private string _address;
        private bool _archived;
        private string _city;
        private string _company;
        private string _escrowNumber;
        private string _fileNumber;
        private string _fileStatus;
        private string _fileType;
        private string _fname;
        private string _lname;
        private string _mlsNumber;
        private string _st;
        private string _titleNumber;
        private string _zip;

        /// <summary>
        /// Each date filter is a bool switch plus a From and To bound. An unset DateTime field
        /// defaults to DateTime.MinValue, so a bound that is never assigned is not a usable date.
        /// </summary>
        private bool _createdate;
        private DateTime _createdateFrom;
        private DateTime _createdateTo;
        private bool _enddate;
        private DateTime _enddateFrom;
        private DateTime _enddateTo;
        private bool _modifieddate;
        private DateTime _modifieddateFrom;
        private DateTime _modifieddateTo;
        private bool _startdate;
        private DateTime _startdateFrom;
        private DateTime _startdateTo;

        /// <summary>
        /// Holds a DataGridView selected-rows collection and is null until assigned.
        /// </summary>
        private DataGridViewSelectedRowCollection _getdataGridViewSearchResultsSelectedRows;
        private TreeView _tv;
        private bool _cdCompiledComplete;
        /// <summary>
        /// A total count and a downloaded count for documents, both 0 until set.
        /// </summary>
        private int _totalDoctoDownloadCount;
        private int _totalDoctoDownloadDownloadedCount;

        /// <summary>
        /// Export bookkeeping: finished results, a pending FIFO queue that hands out
        /// ExportFileResults in the order they were added, and the threads with their count.
        /// Queue&lt;T&gt; and List&lt;T&gt; have no locking of their own, so access from several
        /// threads needs outside synchronization.
        /// </summary>
        private List<ExportFileResults> _exportFileResultsDone;
        private int _exportFileResultsCount;
        private Queue<ExportFileResults> _exportQueue;
        private List<Thread> _exportThreads;
        private int _exportThreadCount;

        /// <summary>
        /// When disposing is true, the call came from Dispose() and managed objects may be
        /// released. When it is false, the call came from finalization, and only base cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers a form whose component container was never created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not components existed, so the form's own handle and child controls
            // are still released.
            base.Dispose(disposing);
        }

    }
    
    #pragma warning restore 612
}
