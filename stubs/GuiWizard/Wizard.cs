// Stand-in for the Gui.Wizard control library, an outside library that can't be had here.
// Only what the export wizard calls: a Wizard that shows its pages in order with Back, Next and
// Cancel buttons; pages that raise CloseFromNext and CloseFromBack, whose PageEventArgs.Page
// redirects the move (another page, or the same page to stay); CloseFromCancel on the wizard;
// Next on the last page finishes and closes the form. Header and InfoContainer draw a title.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Gui.Wizard
{
    public delegate void PageEventHandler(object sender, PageEventArgs e);

    public class PageEventArgs : EventArgs
    {
        public PageEventArgs(WizardPage page)
        {
            Page = page;
        }

        /// <summary>The page the wizard moves to; null on the last page means finish.</summary>
        public WizardPage Page { get; set; }
    }

    public class WizardPage : Panel
    {
        public event PageEventHandler CloseFromNext;
        public event PageEventHandler CloseFromBack;

        internal void OnCloseFromNext(PageEventArgs e)
        {
            if (CloseFromNext != null) CloseFromNext(this, e);
        }

        internal void OnCloseFromBack(PageEventArgs e)
        {
            if (CloseFromBack != null) CloseFromBack(this, e);
        }
    }

    public class Wizard : UserControl
    {
        public Button btnBack;
        public Button btnNext;
        public Button btnCancel;
        private readonly Panel _pageHost;
        private WizardPage _current;

        public event CancelEventHandler CloseFromCancel;

        public Wizard()
        {
            Pages = new List<WizardPage>();
            _pageHost = new Panel { Dock = DockStyle.Fill };
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 44 };
            btnBack = new Button { Text = "< &Back", Size = new Size(90, 26), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            btnNext = new Button { Text = "&Next >", Size = new Size(90, 26), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            btnCancel = new Button { Text = "&Cancel", Size = new Size(90, 26), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            buttons.Controls.AddRange(new Control[] { btnBack, btnNext, btnCancel });
            buttons.Layout += (s, e) =>
            {
                btnCancel.Location = new Point(buttons.Width - btnCancel.Width - 12, 9);
                btnNext.Location = new Point(btnCancel.Left - btnNext.Width - 12, 9);
                btnBack.Location = new Point(btnNext.Left - btnBack.Width, 9);
            };
            btnBack.Click += BackClick;
            btnNext.Click += NextClick;
            btnCancel.Click += CancelClick;
            Controls.Add(_pageHost);
            Controls.Add(buttons);
        }

        /// <summary>The pages, in the order Next walks them.</summary>
        public List<WizardPage> Pages { get; private set; }

        public WizardPage Page
        {
            get { return _current; }
        }

        public bool NextEnabled
        {
            get { return btnNext.Enabled; }
            set { btnNext.Enabled = value; }
        }

        public bool BackEnabled
        {
            get { return btnBack.Enabled; }
            set { btnBack.Enabled = value; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            foreach (var page in Pages)
            {
                if (_pageHost.Controls.Contains(page)) continue;
                page.Dock = DockStyle.Fill;
                _pageHost.Controls.Add(page);
                // Every page is made once, so its controls work before it is first shown.
                page.CreateControl();
                page.Visible = false;
            }
            if (_current == null && Pages.Count > 0) Activate(Pages[0]);
        }

        private void Activate(WizardPage page)
        {
            if (page == _current) return;
            page.Visible = true;
            page.BringToFront();
            if (_current != null) _current.Visible = false;
            _current = page;
            if (Pages.IndexOf(page) == 0) btnBack.Enabled = false;
            btnNext.Text = Pages.IndexOf(page) == Pages.Count - 1 ? "&Finish" : "&Next >";
        }

        private void NextClick(object sender, EventArgs e)
        {
            var index = Pages.IndexOf(_current);
            var args = new PageEventArgs(index + 1 < Pages.Count ? Pages[index + 1] : null);
            _current.OnCloseFromNext(args);
            if (args.Page == null)
            {
                var form = FindForm();
                if (form != null) form.Close();
            }
            else
                Activate(args.Page);
        }

        private void BackClick(object sender, EventArgs e)
        {
            var index = Pages.IndexOf(_current);
            var args = new PageEventArgs(index > 0 ? Pages[index - 1] : _current);
            _current.OnCloseFromBack(args);
            Activate(args.Page);
        }

        // A cancel that the handler lets through ends on the last page, where the form says why.
        private void CancelClick(object sender, EventArgs e)
        {
            var args = new CancelEventArgs();
            if (CloseFromCancel != null) CloseFromCancel(this, args);
            if (!args.Cancel && Pages.Count > 0) Activate(Pages[Pages.Count - 1]);
        }
    }

    public class Header : Panel
    {
        public Header()
        {
            Dock = DockStyle.Top;
            Height = 64;
            BackColor = SystemColors.Window;
        }

        public string Title { get; set; }

        public string Description { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var bold = new Font(Font, FontStyle.Bold))
                e.Graphics.DrawString(Title ?? "", bold, SystemBrushes.WindowText, 12, 10);
            e.Graphics.DrawString(Description ?? "", Font, SystemBrushes.WindowText, 24, 32);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, Height - 1, Width, Height - 1);
        }
    }

    public class InfoContainer : Panel
    {
        public InfoContainer()
        {
            BackColor = SystemColors.Window;
        }

        public string PageTitle { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var title = new Font(Font.FontFamily, 14, FontStyle.Bold))
                e.Graphics.DrawString(PageTitle ?? "", title, SystemBrushes.WindowText, 16, 16);
        }
    }
}
