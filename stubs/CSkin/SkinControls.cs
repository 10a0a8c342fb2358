// Stand-in for the CSkin skin library's controls: each derives from the WinForms control it
// skins, so text, checking, clicking and password masking work as in WinForms. The members
// that only choose a skin's look (back images, colours, states) are plain properties.
using System.Drawing;
using System.Windows.Forms;

namespace CCWin.SkinClass
{
    public enum ControlState
    {
        Normal,
        Hover,
        Pressed,
        Focused
    }
}

namespace CCWin.SkinControl
{
    using CCWin.SkinClass;

    public enum DrawStyle
    {
        None,
        Img,
        Draw
    }

    public class SkinPanel : Panel
    {
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
    }

    public class SkinButton : Button
    {
        public ControlState ControlState { get; set; }
        public bool Create { get; set; }
        public Image DownBack { get; set; }
        public Color DownBaseColor { get; set; }
        public DrawStyle DrawType { get; set; }
        public Image MouseBack { get; set; }
        public Color MouseBaseColor { get; set; }

        /// <summary>
        /// The button's picture in its normal state; a button with no text shows only this.
        /// </summary>
        public Image NormlBack
        {
            get { return BackgroundImage; }
            set { BackgroundImage = value; }
        }
    }

    public class SkinCheckBox : CheckBox
    {
        public Color BaseColor { get; set; }
        public ControlState ControlState { get; set; }
        public int DefaultCheckButtonWidth { get; set; }
        public Image DownBack { get; set; }
        public bool LightEffect { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
        public Image SelectedDownBack { get; set; }
        public Image SelectedMouseBack { get; set; }
        public Image SelectedNormlBack { get; set; }
    }

    public class SkinDataGridView : DataGridView
    {
        public Color AlternatingCellBackColor { get; set; }
        public Font ColumnFont { get; set; }
        public Color ColumnSelectForeColor { get; set; }
        public Font HeadFont { get; set; }
        public Color HeadSelectForeColor { get; set; }
        public Color MouseCellBackColor { get; set; }
        public Color SkinGridColor { get; set; }
        public Image TitleBack { get; set; }
        public Color TitleBackColorBegin { get; set; }
        public Color TitleBackColorEnd { get; set; }
    }

    /// <summary>
    /// The text box inside a SkinTextBox; WaterText is the hint the skin shows in an empty box.
    /// </summary>
    public class WaterTextBox : TextBox
    {
        /// <summary>
        /// WinForms masks no multiline box, so a password box stays on one line.
        /// </summary>
        public override bool Multiline
        {
            get { return base.Multiline; }
            set { base.Multiline = value && PasswordChar == '\0' && !UseSystemPasswordChar; }
        }

        public string WaterText { get; set; }
        public Color WaterColor { get; set; }
    }

    /// <summary>
    /// A panel (so it can have a transparent back colour) holding the box the user types into,
    /// SkinTxt; the text members read and write that box.
    /// </summary>
    public class SkinTextBox : Panel
    {
        private readonly WaterTextBox skinTxt = new WaterTextBox();

        public SkinTextBox()
        {
            Controls.Add(skinTxt);
        }

        public WaterTextBox SkinTxt
        {
            get { return skinTxt; }
        }

        public override string Text
        {
            get { return skinTxt.Text; }
            set { skinTxt.Text = value; }
        }

        public string[] Lines
        {
            get { return skinTxt.Lines; }
            set { skinTxt.Lines = value; }
        }

        public int MaxLength
        {
            get { return skinTxt.MaxLength; }
            set { skinTxt.MaxLength = value; }
        }

        public bool Multiline
        {
            get { return skinTxt.Multiline; }
            set { skinTxt.Multiline = value; }
        }

        public bool ReadOnly
        {
            get { return skinTxt.ReadOnly; }
            set { skinTxt.ReadOnly = value; }
        }

        public ScrollBars ScrollBars
        {
            get { return skinTxt.ScrollBars; }
            set { skinTxt.ScrollBars = value; }
        }

        public HorizontalAlignment TextAlign
        {
            get { return skinTxt.TextAlign; }
            set { skinTxt.TextAlign = value; }
        }

        public bool WordWrap
        {
            get { return skinTxt.WordWrap; }
            set { skinTxt.WordWrap = value; }
        }

        public char IsPasswordChat
        {
            get { return skinTxt.PasswordChar; }
            set { skinTxt.PasswordChar = value; }
        }

        public bool IsSystemPasswordChar
        {
            get { return skinTxt.UseSystemPasswordChar; }
            set { skinTxt.UseSystemPasswordChar = value; }
        }

        public string WaterText
        {
            get { return skinTxt.WaterText; }
            set { skinTxt.WaterText = value; }
        }

        public Color WaterColor
        {
            get { return skinTxt.WaterColor; }
            set { skinTxt.WaterColor = value; }
        }

        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
        public Image Icon { get; set; }
        public bool IconIsButton { get; set; }
        public ControlState IconMouseState { get; set; }
        public ControlState MouseState { get; set; }
    }
}
