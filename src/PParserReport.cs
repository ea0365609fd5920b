/*
 * Shows a parse error held in a PData as a fixed-size modal dialog. Show beeps, builds the form,
 * blocks in ShowDialog until the dialog closes and then disposes it. The constructor places one
 * label per scalar field (subject, directory, file, position, tag count, element and error number)
 * at fixed coordinates. It adds read-only scrolling text boxes for the tag-stack image, the error
 * text and the comment. Nothing is updated after construction.
 */
using System.Windows.Forms;
using System.Drawing;

namespace ModelSolver
    {
    public class PParserReport : Form
        {
        ///////////////////////////////////
        public static void Show( PData PD )
            {
            Sounds.Beep();
            PParserReport MR = new PParserReport( PD );
            // ShowDialog blocks until the dialog closes. A form shown modally is not disposed on
            // close, so Dispose releases it and its controls.
            MR.ShowDialog();
            MR.Dispose();
            }
        //////////////////////////////////
        public PParserReport( PData PD )
            {
            Text = AppMain.AppName + " - Parser Report";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;

            ClientSize = new Size( 400, 440 );
            MaximizeBox = false;
            MinimizeBox = false;
            // With ControlBox false the title bar shows no close, minimise or maximise buttons.
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;

            OKButton OKB = new OKButton( this );

            // Rows sit 20 pixels apart starting at y = 10, so the subject is at 10, the directory
            // at 30 and the element at 110.
            Label L_Subject = new Label();
            L_Subject.Parent = this;
            L_Subject.Location = new Point( 20, 10 );
            L_Subject.AutoSize = true;

            // Subject is tested for null, while directory and file name are compared with the
            // empty string; either case shows 'N/A'.
            if ( PD.Subject != null )
                L_Subject.Text = "Subject : " + PD.Subject;
            else
                L_Subject.Text = "Subject : N/A";

            Label L_Directory = new Label();
            L_Directory.Parent = this;
            L_Directory.Location = new Point( 20, 30 );
            L_Directory.AutoSize = true;

            if ( PD.File.DirectoryName != "" )
                L_Directory.Text = "Directory : " + PD.File.DirectoryName;
            else
                L_Directory.Text = "Directory : N/A";

            Label L_FileName = new Label();
            L_FileName.Parent = this;
            L_FileName.Location = new Point( 20, 50 );
            L_FileName.AutoSize = true;

            if ( PD.File.FileName != "" )
                L_FileName.Text = "File : " + PD.File.FileName;
            else
                L_FileName.Text = "File : N/A";

            Label L_PositionInFile = new Label();
            L_PositionInFile.Parent = this;
            L_PositionInFile.Location = new Point( 20, 70 );
            L_PositionInFile.AutoSize = true;
            // Position is the character offset reached when the error was thrown. The tag count
            // below is the per-file count, not PParserEngine.TagCount.
            L_PositionInFile.Text = "Position in file : " + PD.PosInFile.ToString();

            Label L_TagCount = new Label();
            L_TagCount.Parent = this;
            L_TagCount.Location = new Point( 20, 90 );
            L_TagCount.AutoSize = true;
            L_TagCount.Text = "Tag count : " + PD.FileTagCount.ToString();

            Label L_Element = new Label();
            L_Element.Parent = this;
            L_Element.Location = new Point( 20, 110 );
            L_Element.AutoSize = true;
            L_Element.Text = "Element : " + PD.Name;

            // Each Note captions the text box to its right at x = 80. The boxes are 310 wide, so
            // they end 10 pixels short of the 400-pixel client width.
            Note N1 = new Note( this, 20, 135, "Stack" );

            TextBox H_Stack = new TextBox();
            H_Stack.Parent = this;
            H_Stack.Location = new Point( 80, 135 );
            H_Stack.Size = new Size( 310, 80 );
            H_Stack.ReadOnly = true;
            H_Stack.Multiline = true;
            H_Stack.BorderStyle = BorderStyle.FixedSingle;
            H_Stack.ScrollBars = ScrollBars.Vertical;
            // PTagStack.GetImage fills this field with the innermost tag first, one per CRLF line,
            // or with 'Is empty.'.
            H_Stack.Text = PD.Stack;

            Note N2 = new Note( this, 20, 235, "Error" );

            TextBox H_Error = new TextBox();
            H_Error.Parent = this;
            H_Error.Location = new Point( 80, 233 );
            H_Error.Size = new Size( 310, 50 );
            H_Error.ReadOnly = true;
            H_Error.Multiline = true;
            H_Error.BorderStyle = BorderStyle.FixedSingle;
            H_Error.ScrollBars = ScrollBars.Vertical;
            H_Error.Text = PD.Error;

            Label L_ErrorNo = new Label();
            L_ErrorNo.Parent = this;
            L_ErrorNo.Location = new Point( 20, 290 );
            L_ErrorNo.AutoSize = true;
            L_ErrorNo.Text = "Error No : " + PD.No.ToString();

            Note N3 = new Note( this, 20, 320, "Comment" );

            TextBox H_Comment = new TextBox();
            H_Comment.Parent = this;
            H_Comment.Location = new Point( 80, 318 );
            H_Comment.Size = new Size( 310, 70 );
            H_Comment.ReadOnly = true;
            H_Comment.Multiline = true;
            H_Comment.BorderStyle = BorderStyle.FixedSingle;
            H_Comment.ScrollBars = ScrollBars.Vertical;
            H_Comment.Text = PD.Comment;
            }
        }
    }
