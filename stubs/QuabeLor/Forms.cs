// Stand-in for SIGE 3's control library (QuabeLor.Forms.*): plain WinForms controls with the
// members the wizard sets, the wizard itself (pages, header, Back/Next/Cancel, page events) and
// MsgBox as message boxes.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.Forms
{
    public enum MsgTipo { Question, Error, Warning, Information }

    [Flags]
    public enum MsgBots { Ok = 1, Cancel = 2, Yes = 4, No = 8 }

    public static class MsgBox
    {
        public static DialogResult Go(MsgTipo tipo, string msg, MsgBots bots, int width = 0, int height = 0)
        {
            var b = bots == (MsgBots.Yes | MsgBots.No) ? MessageBoxButtons.YesNo
                : bots == (MsgBots.Ok | MsgBots.Cancel) ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK;
            var i = tipo == MsgTipo.Question ? MessageBoxIcon.Question : tipo == MsgTipo.Error ? MessageBoxIcon.Error
                : tipo == MsgTipo.Warning ? MessageBoxIcon.Warning : MessageBoxIcon.Information;
            return MessageBox.Show(msg, "SIGE", b, i);
        }

        public static void ShowError(string msg) { Go(MsgTipo.Error, msg, MsgBots.Ok); }

        /// <summary>With ask, the box has Yes and No and the answer is whether Yes was chosen.</summary>
        public static bool ShowError(string msg, bool ask)
        {
            if (!ask) { ShowError(msg); return true; }
            return Go(MsgTipo.Error, msg, MsgBots.Yes | MsgBots.No) == DialogResult.Yes;
        }
    }
}

namespace QuabeLor.Forms.Common
{
    public class MioLabel : Label { public bool DoNotTranslate { get; set; } public bool IsTranslated { get; set; } }
    public class MioCheckBox : CheckBox { }
    public class MioProgressBar : ProgressBar { }

    public class MioComboBox : ComboBox
    {
        public bool DoNotTranslate { get; set; }
        public bool DoNotTranslateEnums { get; set; }
        public bool IsTranslated { get; set; }
        public bool AutoSort { get; set; }
        public bool ShowSearchToolTip { get; set; }
        public string SearchCriteriaSTR { get; set; }
        public object Sorter { get; set; }
    }

    /// <summary>A folder path box with a button that opens the folder browser.</summary>
    public class MioSelectFolder : UserControl
    {
        readonly TextBox txt = new TextBox();
        readonly Button bt = new Button { Text = "...", Dock = DockStyle.Right, Width = 30 };
        public MioSelectFolder()
        {
            txt.Dock = DockStyle.Fill;
            Controls.Add(txt);
            Controls.Add(bt);
            bt.Click += (s, e) =>
            {
                using (var d = new FolderBrowserDialog { SelectedPath = txt.Text })
                    if (d.ShowDialog(this) == DialogResult.OK) txt.Text = d.SelectedPath;
            };
        }
        public string Folder { get { return txt.Text; } set { txt.Text = value; } }
    }
}

namespace QuabeLor.Forms.Data
{
    public class MioDataGridView : DataGridView { public bool DoNotTranslate { get; set; } public bool DoNotTranslateEnums { get; set; } }
}

namespace QuabeLor.Forms.Containers
{
    public class MioGroupBox : GroupBox { public bool DoNotTranslate { get; set; } }
}

namespace QuabeLor.Forms.NewForms
{
    /// <summary>An animated image box: Run starts the animation, Stop ends it.</summary>
    public class GifBox : PictureBox
    {
        public GifBox(IContainer container) { if (container != null) container.Add(this); }
        public Image Gif { get; set; }
        public void Run() { Image = Gif; }
        public void Stop() { Image = null; }
    }
}

namespace QuabeLor.Forms.Wizard
{
    public class PageEventArgs : EventArgs
    {
        public MioWizardPage Page;
        public PageEventArgs(MioWizardPage page) { Page = page; }
    }

    public delegate void PageEventHandler(object sender, PageEventArgs e);

    public class MioWizardPage : Panel
    {
        public string Title { get; set; }
        public bool IsFinishPage { get; set; }
        public event EventHandler ShowFromBeforeNext;
        public event EventHandler ShowFromNext;
        public event PageEventHandler CloseFromNext;
        internal void RaiseBeforeNext() { if (ShowFromBeforeNext != null) ShowFromBeforeNext(this, EventArgs.Empty); }
        internal void RaiseShowFromNext() { if (ShowFromNext != null) ShowFromNext(this, EventArgs.Empty); }
        internal void RaiseCloseFromNext() { if (CloseFromNext != null) CloseFromNext(this, new PageEventArgs(this)); }
    }

    public class MioWizardHeader : Panel
    {
        readonly PictureBox pic = new PictureBox { Dock = DockStyle.Right, Width = 64, SizeMode = PictureBoxSizeMode.CenterImage };
        readonly Label lblTitle = new Label { Location = new Point(10, 8), AutoSize = true, Font = new Font(FontFamily.GenericSansSerif, 11F, FontStyle.Bold) };
        readonly Label lblDescription = new Label { Location = new Point(20, 34), AutoSize = true };
        public MioWizardHeader() { Controls.Add(pic); Controls.Add(lblTitle); Controls.Add(lblDescription); }
        public string Title { get { return lblTitle.Text; } set { lblTitle.Text = value; } }
        public string Description { get { return lblDescription.Text; } set { lblDescription.Text = value; } }
        public Image Image { get { return pic.Image; } set { pic.Image = value; } }
    }

    /// <summary>
    /// Shows one page at a time under the common header, with Back, Next and Cancel below. Next
    /// raises ShowFromBeforeNext on the page, CloseFromNext as it is left and ShowFromNext on the
    /// page reached; on the last page the Next button reads FecharName and closes the form.
    /// </summary>
    public class MioWizard : UserControl
    {
        readonly Panel botoes = new Panel { Dock = DockStyle.Bottom, Height = 48 };
        public readonly Button BtBack = new Button { Text = "< Anterior", Width = 90 };
        public readonly Button BtNext = new Button { Text = "Seguinte >", Width = 90 };
        public readonly Button BtCancel = new Button { Text = "Cancelar", Width = 90 };
        int index = -1;

        public List<MioWizardPage> Pages { get; } = new List<MioWizardPage>();
        public MioWizardHeader CommonHeader { get; set; }
        public string FecharName { get; set; }
        public bool BackVisible { get { return BtBack.Visible; } set { BtBack.Visible = value; } }
        public bool CanBack { get; set; }
        public bool PageTitleAsDescription { get; set; }
        public bool NextEnabled { get { return BtNext.Enabled; } set { BtNext.Enabled = value; } }
        public bool BackEnabled { get { return BtBack.Enabled; } set { BtBack.Enabled = value; } }
        public bool CancelEnabled { get { return BtCancel.Enabled; } set { BtCancel.Enabled = value; } }
        public int PageIndex { get { return index; } }

        public MioWizard()
        {
            BtBack.Location = new Point(240, 12); BtNext.Location = new Point(335, 12); BtCancel.Location = new Point(435, 12);
            botoes.Controls.AddRange(new Control[] { BtBack, BtNext, BtCancel });
            Controls.Add(botoes);
            BtBack.Click += (s, e) => Back();
            BtNext.Click += (s, e) => Next();
            BtCancel.Click += (s, e) => { var f = FindForm(); if (f != null) { f.DialogResult = DialogResult.Cancel; f.Close(); } };
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (index < 0 && Pages.Count > 0) ShowPage(0);
        }

        void ShowPage(int i)
        {
            index = i;
            for (int k = 0; k < Pages.Count; k++) Pages[k].Visible = k == i;
            Pages[i].BringToFront();
            if (CommonHeader != null && PageTitleAsDescription && !string.IsNullOrEmpty(Pages[i].Title)) CommonHeader.Description = Pages[i].Title;
            BtBack.Enabled = CanBack && i > 0;
            if (i == Pages.Count - 1) { BtNext.Text = FecharName; BtNext.Enabled = true; }
            else BtNext.Text = "Seguinte >";
        }

        public void Next()
        {
            if (index < 0) return;
            var page = Pages[index];
            page.RaiseBeforeNext();
            if (index == Pages.Count - 1)
            {
                var f = FindForm();
                if (f != null) { f.DialogResult = DialogResult.OK; f.Close(); }
                return;
            }
            page.RaiseCloseFromNext();
            ShowPage(index + 1);
            Pages[index].RaiseShowFromNext();
        }

        public void Back()
        {
            if (index > 0) { ShowPage(index - 1); BtNext.Enabled = true; }
        }
    }
}
