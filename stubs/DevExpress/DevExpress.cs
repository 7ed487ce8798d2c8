// Stand-in for the DevExpress controls that IXDADEX's forms use (XtraTab, XtraEditors,
// XtraWaitForm, LookAndFeel, Utils), which no registry serves: built on Windows Forms' own
// controls so that they work on screen. Appearance and skin settings only choose a look and are
// kept without effect.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceObject
    {
        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions();
        }

        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel(IContainer container)
        {
            container.Add(this);
            LookAndFeel = new UserLookAndFeel();
        }

        public UserLookAndFeel LookAndFeel { get; private set; }
    }
}

namespace DevExpress.XtraTab
{
    public class PageAppearance
    {
        public PageAppearance()
        {
            Header = new Utils.AppearanceObject();
        }

        public Utils.AppearanceObject Header { get; private set; }
    }

    public class XtraTabPage : TabPage
    {
        public XtraTabPage()
        {
            Appearance = new PageAppearance();
        }

        public PageAppearance Appearance { get; private set; }
        public int TabPageWidth { get; set; }
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabPageCollection
    {
        private readonly TabControl.TabPageCollection pages;

        internal XtraTabPageCollection(TabControl.TabPageCollection pages)
        {
            this.pages = pages;
        }

        public XtraTabPage this[int index]
        {
            get { return (XtraTabPage)pages[index]; }
        }

        public int Count
        {
            get { return pages.Count; }
        }

        public void AddRange(XtraTabPage[] pages)
        {
            this.pages.AddRange(pages);
        }
    }

    /// <summary>
    /// A tab control of XtraTabPages; SelectedPageChanged follows every change of the page.
    /// </summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage shown;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(base.TabPages);
        }

        public event TabPageChangedEventHandler SelectedPageChanged;

        public new XtraTabPageCollection TabPages { get; private set; }

        public XtraTabPage SelectedTabPage
        {
            get { return (XtraTabPage)SelectedTab; }
            set { SelectedTab = value; }
        }

        public int SelectedTabPageIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            XtraTabPage prev = shown;
            shown = SelectedTabPage;
            if (SelectedPageChanged != null && prev != shown)
            {
                SelectedPageChanged(this, new TabPageChangedEventArgs(prev, shown));
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButton
    {
    }

    public class EditorButtonCollection : System.Collections.Generic.List<EditorButton>
    {
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemButtonEdit : ISupportInitialize
    {
        public RepositoryItemButtonEdit()
        {
            Buttons = new Controls.EditorButtonCollection();
        }

        public Controls.EditorButtonCollection Buttons { get; private set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// An editable text with an editor button; the form handles its Click.
    /// </summary>
    public class ButtonEdit : TextBox
    {
        public ButtonEdit()
        {
            Properties = new Repository.RepositoryItemButtonEdit();
        }

        /// <summary>
        /// The entries in Properties.Buttons are kept but never drawn or clickable here.
        /// DevExpress's ButtonEdit shows each EditorButton beside the text and raises ButtonClick
        /// when it is pressed.
        /// </summary>
        public Repository.RepositoryItemButtonEdit Properties { get; private set; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>
    /// A progress panel that shows its caption.
    /// </summary>
    public class ProgressPanel : Label
    {
        public ProgressPanel()
        {
            Appearance = new Utils.AppearanceObject();
            AppearanceCaption = new Utils.AppearanceObject();
            AppearanceDescription = new Utils.AppearanceObject();
        }

        public Utils.AppearanceObject Appearance { get; private set; }
        public Utils.AppearanceObject AppearanceCaption { get; private set; }
        public Utils.AppearanceObject AppearanceDescription { get; private set; }

        public string Caption
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>
        /// Description is stored but never shown here. DevExpress's ProgressPanel draws it under
        /// the caption, next to an animated wait indicator.
        /// </summary>
        public string Description { get; set; }
    }
}
