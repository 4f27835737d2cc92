// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit), which no registry here serves.
// Written only from how Form1 uses it, on the Windows Forms controls that Mono runs; Krypton's
// palettes and separator styles are its own drawing, which this stand-in does not redo.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum PaletteMode { Office2010Blue }

    public enum SeparatorStyle { HighProfile }

    public enum LabelStyle { AlternateControl }

    /// <summary>
    /// Values.Text is the text that the control shows, the same as its Text.
    /// </summary>
    public class ContentValues
    {
        private readonly Control owner;

        public ContentValues(Control owner)
        {
            this.owner = owner;
        }

        public string Text
        {
            get { return owner.Text; }
            set { owner.Text = value; }
        }
    }

    public class TextColor
    {
        private readonly Control owner;

        public TextColor(Control owner)
        {
            this.owner = owner;
        }

        public Color Color1
        {
            get { return owner.ForeColor; }
            set { owner.ForeColor = value; }
        }
    }

    public class LabelState
    {
        public LabelState(Control owner)
        {
            ShortText = new TextColor(owner);
            LongText = new TextColor(owner);
        }

        public TextColor ShortText { get; private set; }

        public TextColor LongText { get; private set; }
    }

    public class KryptonForm : Form
    {
    }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// Panel1 and Panel2 are KryptonPanels that fill the split container's own panels.
    /// </summary>
    public class KryptonSplitContainer : SplitContainer
    {
        public KryptonSplitContainer()
        {
            Panel1 = new KryptonPanel { Dock = DockStyle.Fill };
            Panel2 = new KryptonPanel { Dock = DockStyle.Fill };
            base.Panel1.Controls.Add(Panel1);
            base.Panel2.Controls.Add(Panel2);
        }

        public new KryptonPanel Panel1 { get; private set; }

        public new KryptonPanel Panel2 { get; private set; }

        public PaletteMode PaletteMode { get; set; }

        public SeparatorStyle SeparatorStyle { get; set; }
    }

    public class KryptonLabel : Label
    {
        public KryptonLabel()
        {
            AutoSize = true;
            Values = new ContentValues(this);
            StateNormal = new LabelState(this);
        }

        public ContentValues Values { get; private set; }

        public LabelState StateNormal { get; private set; }
    }

    public class KryptonButton : Button
    {
        public KryptonButton()
        {
            Values = new ContentValues(this);
        }

        public ContentValues Values { get; private set; }
    }

    public class KryptonRadioButton : RadioButton
    {
        public KryptonRadioButton()
        {
            AutoSize = true;
            Values = new ContentValues(this);
        }

        public ContentValues Values { get; private set; }
    }

    public class KryptonCheckBox : CheckBox
    {
        public KryptonCheckBox()
        {
            AutoSize = true;
            Values = new ContentValues(this);
        }

        public ContentValues Values { get; private set; }

        public LabelStyle LabelStyle { get; set; }
    }

    public class KryptonTextBox : TextBox
    {
    }
}
