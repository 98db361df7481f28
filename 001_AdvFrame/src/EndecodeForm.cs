using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


namespace AdvFrame
{
    /// <summary>
    /// Dialog-style form that URL-encodes or URL-decodes a single line from a source file into a
    /// target file, and also shows the workstation user's license ID and, on request, the key.
    /// </summary>
    public class EndecodeForm : Form
    {
        // ***
        // *** designer resource(s) ***
        // ***
        private System.ComponentModel.IContainer components = null;
        private Label LBL_SOURCE;
        private Label LBL_DESTINATION;
        private TextBox TB_SOURCE;
        private TextBox TB_DESTINATION;
        private Button BTN_ENCODE;
        private Button BTN_CANCEL;
        private Button BTN_REFER_SOURCE;
        private Button BTN_REFER_DESTINATION;
        private Button BTN_DECODE;
        /// <summary>
        /// Filled once on Load from the license object for Environment.UserName; it is not
        /// refreshed afterwards.
        /// </summary>
        private TextBox TB_ID;
        private TextBox TB_KEY;
        private Label LBL_ID;
        private Label LBL_KEY;
        private Button BTN_KEY;

        // ***
        // *** member object(s) ***
        // ***
        // * member object(s): AdvFrameUserLicenseClass *
        private AdvFrameUserLicenseClass m_userlicense;

        // * member object(s): AdvFrameEnDecodeClass *
        private AdvFrameEnDecodeClass m_endecode;


        // ***
        // *** constructor ***
        // ***
        public EndecodeForm()
        {
            // initialize member object(s)
            m_endecode = new AdvFrameEnDecodeClass();
            // m_userlicense is not created here but in the Load handler, so BTN_KEY_Click depends
            // on Load having run before any click can reach it.
            InitializeComponent();
        } // constructor: EndecodeForm()


        // ***
        // *** Dispose ***
        // ***
        // clean-up any resource(s) being used
        protected override void Dispose(bool disposing)
        {
            // Only designer components are disposed here; the two member objects are not touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            } // if
            base.Dispose(disposing);
        } // method: Dispose()


        // ***
        // *** InitializeComponent ***
        // ***
        // lay out the form's resource(s)
        private void InitializeComponent()
        {
            this.LBL_SOURCE = new Label();
            this.LBL_DESTINATION = new Label();
            this.TB_SOURCE = new TextBox();
            this.TB_DESTINATION = new TextBox();
            this.BTN_ENCODE = new Button();
            this.BTN_CANCEL = new Button();
            this.BTN_REFER_SOURCE = new Button();
            this.BTN_REFER_DESTINATION = new Button();
            this.BTN_DECODE = new Button();
            this.TB_ID = new TextBox();
            this.TB_KEY = new TextBox();
            this.LBL_ID = new Label();
            this.LBL_KEY = new Label();
            this.BTN_KEY = new Button();
            this.SuspendLayout();
            //
            // LBL_SOURCE
            //
            this.LBL_SOURCE.AutoSize = true;
            this.LBL_SOURCE.Location = new Point(12, 9);
            this.LBL_SOURCE.Name = "LBL_SOURCE";
            this.LBL_SOURCE.Size = new Size(40, 12);
            this.LBL_SOURCE.TabIndex = 0;
            this.LBL_SOURCE.Text = "&Source";
            //
            // LBL_DESTINATION
            //
            this.LBL_DESTINATION.AutoSize = true;
            this.LBL_DESTINATION.Location = new Point(12, 36);
            this.LBL_DESTINATION.Name = "LBL_DESTINATION";
            this.LBL_DESTINATION.Size = new Size(63, 12);
            this.LBL_DESTINATION.TabIndex = 1;
            this.LBL_DESTINATION.Text = "&Destination";
            //
            // TB_SOURCE
            //
            this.TB_SOURCE.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TB_SOURCE.Location = new Point(94, 6);
            this.TB_SOURCE.Name = "TB_SOURCE";
            this.TB_SOURCE.Size = new Size(330, 19);
            this.TB_SOURCE.TabIndex = 2;
            //
            // TB_DESTINATION
            //
            this.TB_DESTINATION.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TB_DESTINATION.Location = new Point(94, 33);
            this.TB_DESTINATION.Name = "TB_DESTINATION";
            this.TB_DESTINATION.Size = new Size(330, 19);
            this.TB_DESTINATION.TabIndex = 3;
            //
            // BTN_ENCODE
            //
            this.BTN_ENCODE.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.BTN_ENCODE.Location = new Point(220, 107);
            this.BTN_ENCODE.Name = "BTN_ENCODE";
            this.BTN_ENCODE.Size = new Size(75, 23);
            this.BTN_ENCODE.TabIndex = 4;
            this.BTN_ENCODE.Text = "ENCODE";
            this.BTN_ENCODE.UseVisualStyleBackColor = true;
            this.BTN_ENCODE.Click += new EventHandler(this.BTN_ENCODE_Click);
            //
            // BTN_CANCEL
            //
            this.BTN_CANCEL.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.BTN_CANCEL.DialogResult = DialogResult.Cancel;
            this.BTN_CANCEL.Location = new Point(378, 107);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new Size(75, 23);
            this.BTN_CANCEL.TabIndex = 5;
            this.BTN_CANCEL.Text = "CANCEL";
            this.BTN_CANCEL.UseVisualStyleBackColor = true;
            this.BTN_CANCEL.Click += new EventHandler(this.BTN_CANCEL_Click);
            //
            // BTN_REFER_SOURCE
            //
            this.BTN_REFER_SOURCE.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BTN_REFER_SOURCE.Location = new Point(430, 4);
            this.BTN_REFER_SOURCE.Name = "BTN_REFER_SOURCE";
            this.BTN_REFER_SOURCE.Size = new Size(22, 23);
            this.BTN_REFER_SOURCE.TabIndex = 6;
            this.BTN_REFER_SOURCE.Text = "...";
            this.BTN_REFER_SOURCE.UseVisualStyleBackColor = true;
            this.BTN_REFER_SOURCE.Click += new EventHandler(this.BTN_REFER_SOURCE_Click);
            //
            // BTN_REFER_DESTINATION
            //
            this.BTN_REFER_DESTINATION.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BTN_REFER_DESTINATION.Location = new Point(430, 31);
            this.BTN_REFER_DESTINATION.Name = "BTN_REFER_DESTINATION";
            this.BTN_REFER_DESTINATION.Size = new Size(22, 23);
            this.BTN_REFER_DESTINATION.TabIndex = 7;
            this.BTN_REFER_DESTINATION.Text = "...";
            this.BTN_REFER_DESTINATION.UseVisualStyleBackColor = true;
            this.BTN_REFER_DESTINATION.Click += new EventHandler(this.BTN_REFER_DESTINATION_Click);
            //
            // BTN_DECODE
            //
            this.BTN_DECODE.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.BTN_DECODE.Location = new Point(300, 107);
            this.BTN_DECODE.Name = "BTN_DECODE";
            this.BTN_DECODE.Size = new Size(75, 23);
            this.BTN_DECODE.TabIndex = 8;
            this.BTN_DECODE.Text = "DECODE";
            this.BTN_DECODE.UseVisualStyleBackColor = true;
            this.BTN_DECODE.Click += new EventHandler(this.BTN_DECODE_Click);
            //
            // TB_ID
            //
            this.TB_ID.AccessibleRole = AccessibleRole.None;
            this.TB_ID.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TB_ID.Location = new Point(94, 58);
            this.TB_ID.Name = "TB_ID";
            this.TB_ID.Size = new Size(330, 19);
            this.TB_ID.TabIndex = 9;
            //
            // TB_KEY
            //
            this.TB_KEY.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TB_KEY.Location = new Point(94, 83);
            this.TB_KEY.Name = "TB_KEY";
            this.TB_KEY.Size = new Size(330, 19);
            this.TB_KEY.TabIndex = 10;
            //
            // LBL_ID
            //
            this.LBL_ID.AutoSize = true;
            this.LBL_ID.Location = new Point(12, 61);
            this.LBL_ID.Name = "LBL_ID";
            this.LBL_ID.Size = new Size(16, 12);
            this.LBL_ID.TabIndex = 11;
            this.LBL_ID.Text = "&ID";
            //
            // LBL_KEY
            //
            this.LBL_KEY.AutoSize = true;
            this.LBL_KEY.Location = new Point(12, 86);
            this.LBL_KEY.Name = "LBL_KEY";
            this.LBL_KEY.Size = new Size(24, 12);
            this.LBL_KEY.TabIndex = 12;
            this.LBL_KEY.Text = "&Key";
            //
            // BTN_KEY
            //
            this.BTN_KEY.Location = new Point(139, 107);
            this.BTN_KEY.Name = "BTN_KEY";
            this.BTN_KEY.Size = new Size(75, 23);
            this.BTN_KEY.TabIndex = 13;
            this.BTN_KEY.Text = "GET KEY";
            this.BTN_KEY.UseVisualStyleBackColor = true;
            this.BTN_KEY.Click += new EventHandler(this.BTN_KEY_Click);
            //
            // EndecodeForm
            //
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.BTN_CANCEL;
            this.ClientSize = new Size(456, 136);
            this.ControlBox = false;
            this.Controls.Add(this.BTN_KEY);
            this.Controls.Add(this.LBL_KEY);
            this.Controls.Add(this.LBL_ID);
            this.Controls.Add(this.TB_KEY);
            this.Controls.Add(this.TB_ID);
            this.Controls.Add(this.BTN_DECODE);
            this.Controls.Add(this.BTN_REFER_DESTINATION);
            this.Controls.Add(this.BTN_REFER_SOURCE);
            this.Controls.Add(this.BTN_CANCEL);
            this.Controls.Add(this.BTN_ENCODE);
            this.Controls.Add(this.TB_DESTINATION);
            this.Controls.Add(this.TB_SOURCE);
            this.Controls.Add(this.LBL_DESTINATION);
            this.Controls.Add(this.LBL_SOURCE);
            this.Name = "EndecodeForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "EndecodeForm";
            this.Load += new EventHandler(this.EndecodeForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        } // method: InitializeComponent()


        // ***
        // *** Load ***
        // ***
        // event handler; copy user's [workstation] information into
        // * the appopriate area (re)source(s)
        private void EndecodeForm_Load(object sender, EventArgs e)
        {
            // instantiate member object(s)
            m_userlicense = new AdvFrameUserLicenseClass(Environment.UserName);

            // copy user's ID info to currently-present one
            // * all resources [for the time being] are text boxes, hence
            // * the .Text property is usable
            TB_ID.Text = m_userlicense.id;
        } // event handler: EndecodeForm_Load()


        // ***
        // *** BTN_REFER_SOURCE_Click ***
        // ***
        // event handler; display open-file-dialog once, dismiss right away;
        // * if the user's clicked the OK-ish one w/i, copy the fully-
        // * qualified path + filename to the appropriate area (re)source(s)
        private void BTN_REFER_SOURCE_Click(object sender, EventArgs e)
        {
            // instantiate application object
            OpenFileDialog _open_file = new OpenFileDialog();

            // give out suggestion(s)
            _open_file.InitialDirectory =
                Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // Both dialogs are OpenFileDialog, which by default only accepts an existing file, so
            // the target must already exist before it can be picked here, though it can still be
            // typed into the box.
            _open_file.Filter = "All (*.*)|*.*";

            // pop the application object and wait its client's input
            if (_open_file.ShowDialog(this) == DialogResult.OK)
            {
                // copy the fully-qualified path + filename
                // to currently-present [resource(s)]
                TB_SOURCE.Text = _open_file.FileName;
            } // if
        } // event handler: BTN_REFER_SOURCE_Click()


        // ***
        // *** BTN_REFER_DESTINATION_Click ***
        // ***
        // event handler; display open-file-dialog once, dismiss right away;
        // * if the user's clicked the OK-ish one w/i, copy the fully-
        // * qualified path + filename to the appropriate area (re)source(s)
        private void BTN_REFER_DESTINATION_Click(object sender, EventArgs e)
        {
            // instantiate application object
            OpenFileDialog _open_file = new OpenFileDialog();

            // give out suggestion(s)
            _open_file.InitialDirectory =
                Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // The target file is opened with append set to false, so whatever it held is
            // overwritten.
            _open_file.Filter = "All (*.*)|*.*";

            // pop the application object and wait its client's input
            if (_open_file.ShowDialog(this) == DialogResult.OK)
            {
                // copy the fully-qualified path + filename
                // to currently-present [resource(s)]
                TB_DESTINATION.Text = _open_file.FileName;
            } // if
        } // event handler: BTN_REFER_DESTINATION_Click()


        // ***
        // *** BTN_ENCODE_Click ***
        // ***
        // event handler; read from given file, encode it, write to given
        // * file
        private void BTN_ENCODE_Click(object sender, EventArgs e)
        {
            // Read, transform and write happen in this order, so the source is fully read and
            // closed before the target is opened. Picking the same file for both therefore still
            // works and replaces it with the result.
            try
            {
                FileWrite(TB_DESTINATION.Text,
                    m_endecode.URLEncode(FileRead(TB_SOURCE.Text)));
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text);
            }
        } // event handler: BTN_ENCODE_Click()


        // ***
        // *** BTN_DECODE_Click ***
        // ***
        // event handler; read from given file, decode it, write to given
        // * file
        private void BTN_DECODE_Click(object sender, EventArgs e)
        {
            // Same sequence as encoding. A missing source file or an unwritable target makes the
            // stream constructor throw, and its message is shown.
            try
            {
                FileWrite(TB_DESTINATION.Text,
                    m_endecode.URLDecode(FileRead(TB_SOURCE.Text)));
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text);
            }
        } // event handler: BTN_DECODE_Click()


        // ***
        // *** BTN_CANCEL_Click ***
        // ***
        // event handler; dismiss this form "Close()" immediately
        private void BTN_CANCEL_Click(object sender, EventArgs e)
        {
            // BTN_CANCEL also has DialogResult.Cancel and is the form's CancelButton, so Escape
            // closes the form as well. With ControlBox turned off, this button and Escape are the
            // visible ways out.
            Close();
        } // event handler: BTN_CANCEL_Click()


        // ***
        // *** FileRead ***
        // ***
        // read the first line from file and return it
        //
        // @param string    provided_filename    by FileName
        //
        // @return  string                       content
        private string FileRead(string provided_filename)
        {
            // instantiate input handler
            StreamReader _input_handler = new StreamReader(provided_filename);
            // Only the first line is read; the line terminator is dropped. An empty file yields
            // null, which is then passed on to the encoder or decoder unchanged.
            string _text = _input_handler.ReadLine();

            // and done, so clean-up
            _input_handler.Close();

            // return content
            return _text;
        } // method: FileRead()


        // ***
        // *** FileWrite ***
        // ***
        // write into file given content
        //
        // @param string    provided_filename      by passing argument
        //
        // @param string    provided_data          provided from argument
        private void FileWrite(string provided_filename, string provided_data)
        {
            // instantiate output handler
            StreamWriter _output_handler =
                new StreamWriter(provided_filename, false);

            // write what the content given earlier contains
            _output_handler.Write(provided_data);

            // and done, so clean-up
            _output_handler.Close();
        } // method: FileWrite()


        // ***
        // *** BTN_KEY_Click ***
        // ***
        // event handler; copy user's primary [workstation] key into the given
        // * resource
        private void BTN_KEY_Click(object sender, EventArgs e)
        {
            // copy the user's key into the key text box
            TB_KEY.Text = m_userlicense.password;
        } // event handler: BTN_KEY_Click()
    } // class: EndecodeForm
} // namespace: AdvFrame
