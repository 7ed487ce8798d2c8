// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit), which no registry serves:
// the controls that IXDADEX's forms use, built on Windows Forms' own controls so that they
// work on screen. Palette and style properties only choose a look and are kept without effect.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum PaletteMode { Global, ProfessionalSystem, ProfessionalOffice2003, ProfessionalOffice2007Blue, Office2007Blue, Office2007Silver, Office2007Black, Office2010Blue, Office2010Silver }

    public enum PaletteBackStyle { ButtonStandalone, ButtonToolBar, ControlClient, GridBackgroundList, GridBackgroundSheet, GridBackgroundCustom1, InputControlListBox, InputControlRibbon, InputControlSchemeFixed, PanelClient, PanelAlternate }

    public enum LabelStyle { NormalControl, BoldControl, TitleControl, BoldPanel }

    public enum ButtonStyle { Standalone, Command }

    public enum SeparatorStyle { LowProfile, HighInternalProfile }

    public enum GridStyle { List, Sheet, Custom1 }

    public enum DataGridViewStyle { List, Sheet, Mixed }

    /// <summary>
    /// The text and image a button or label shows; they are the control's own Text and Image.
    /// </summary>
    public class ContentValues
    {
        private readonly Control owner;

        internal ContentValues(Control owner)
        {
            this.owner = owner;
        }

        public string Text
        {
            get { return owner.Text; }
            set { owner.Text = value; }
        }

        public Image Image
        {
            get { return owner is ButtonBase ? ((ButtonBase)owner).Image : ((Label)owner).Image; }
            set
            {
                ButtonBase button = owner as ButtonBase;
                if (button != null)
                {
                    button.Image = value;
                    button.TextImageRelation = TextImageRelation.ImageBeforeText;
                }
                else
                {
                    ((Label)owner).Image = value;
                    ((Label)owner).ImageAlign = ContentAlignment.MiddleLeft;
                }
            }
        }
    }

    public class KryptonButton : Button
    {
        public KryptonButton()
        {
            Values = new ContentValues(this);
        }

        public ContentValues Values { get; private set; }
        public PaletteMode PaletteMode { get; set; }
        public ButtonStyle ButtonStyle { get; set; }
    }

    public class KryptonLabel : Label
    {
        public KryptonLabel()
        {
            Values = new ContentValues(this);
            AutoSize = true;
        }

        public ContentValues Values { get; private set; }
        public PaletteMode PaletteMode { get; set; }
        public LabelStyle LabelStyle { get; set; }
    }

    public class KryptonLinkLabel : LinkLabel
    {
        public KryptonLinkLabel()
        {
            Values = new ContentValues(this);
            base.LinkClicked += (sender, e) => { if (LinkClicked != null) LinkClicked(this, EventArgs.Empty); };
        }

        public new event EventHandler LinkClicked;
        public ContentValues Values { get; private set; }
        public PaletteMode PaletteMode { get; set; }
        public LabelStyle LabelStyle { get; set; }
    }

    public class KryptonCheckBox : CheckBox
    {
        public KryptonCheckBox()
        {
            Values = new ContentValues(this);
        }

        public ContentValues Values { get; private set; }
        public PaletteMode PaletteMode { get; set; }
        public LabelStyle LabelStyle { get; set; }
    }

    public class KryptonTextBox : TextBox
    {
        public PaletteMode PaletteMode { get; set; }
    }

    public class KryptonComboBox : ComboBox, ISupportInitialize
    {
        public PaletteMode PaletteMode { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonDateTimePicker : DateTimePicker
    {
        public PaletteMode PaletteMode { get; set; }
    }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        public PaletteMode PaletteMode { get; set; }
        public PaletteBackStyle PanelBackStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// This is only a bar with a dark fill in this stub and does nothing when dragged; Krypton's
    /// separator lets the user drag it and raises splitter-moving events, like a splitter.
    /// </summary>
    public class KryptonSeparator : Control, ISupportInitialize
    {
        public KryptonSeparator()
        {
            BackColor = SystemColors.ControlDark;
        }

        public PaletteMode PaletteMode { get; set; }
        public SeparatorStyle SeparatorStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// One panel of a KryptonSplitContainer: the split container's own panel, with its look.
    /// </summary>
    public class KryptonSplitterPanel
    {
        private readonly SplitterPanel panel;

        internal KryptonSplitterPanel(SplitterPanel panel)
        {
            this.panel = panel;
        }

        public Control.ControlCollection Controls
        {
            get { return panel.Controls; }
        }

        public PaletteBackStyle PanelBackStyle { get; set; }
        public void SuspendLayout() { panel.SuspendLayout(); }
        public void ResumeLayout(bool performLayout) { panel.ResumeLayout(performLayout); }
    }

    public class KryptonSplitContainer : SplitContainer, ISupportInitialize
    {
        public KryptonSplitContainer()
        {
            Panel1 = new KryptonSplitterPanel(base.Panel1);
            Panel2 = new KryptonSplitterPanel(base.Panel2);
        }

        public new KryptonSplitterPanel Panel1 { get; private set; }
        public new KryptonSplitterPanel Panel2 { get; private set; }
        public PaletteMode PaletteMode { get; set; }
        public PaletteBackStyle ContainerBackStyle { get; set; }
        public SeparatorStyle SeparatorStyle { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class DataGridViewStyles
    {
        public DataGridViewStyle Style { get; set; }
        public GridStyle StyleColumn { get; set; }
        public GridStyle StyleRow { get; set; }
        public GridStyle StyleDataCells { get; set; }
        public PaletteBackStyle StyleBackground { get; set; }
    }

    public class KryptonDataGridView : DataGridView
    {
        public KryptonDataGridView()
        {
            GridStyles = new DataGridViewStyles();
        }

        public DataGridViewStyles GridStyles { get; private set; }
        public PaletteMode PaletteMode { get; set; }
    }
}
