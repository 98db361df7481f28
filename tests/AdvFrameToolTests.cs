/*
 * Covers the editor's find, settings, clipboard, view, window and about commands by clicking menu
 * items and reading the resulting controls, private fields and status log. AnswerFind prepares the
 * find dialog before each click that opens it, and Hits reads the results from the m_findout
 * form's list. Each search replaces what that list showed before, which is why later assertions
 * see fewer hits.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AdvFrame;
using Xunit;
using static AdvFrameTests.FormDriver;

namespace AdvFrameTests
{
    public class AdvFrameToolTests : AdvFrameFixture
    {
        /// <summary>
        /// Answers the find dialog: a keyword, the parts left checked, the scope at that tree path
        /// (the project when empty), OK.
        /// </summary>
        static Func<bool> AnswerFind(string provided_keyword, string[] provided_unchecked, params int[] provided_path)
        {
            return Answer("FindSettingForm", dlg =>
            {
                Get<TextBox>(dlg, "TB_KEYWORD").Text = provided_keyword;
                // Each name is a checkbox on the dialog; only the listed ones are unchecked, the
                // rest keep their state.
                foreach (string part in provided_unchecked) Get<CheckBox>(dlg, part).Checked = false;
                TreeView tree = Get<TreeView>(dlg, "TV_PROJECT");
                TreeNode node = tree.Nodes[0];
                // Each index steps one level below the project node, so {0} picks the first folder
                // and {0, 0} its first page; an empty path keeps the project node as the scope.
                foreach (int index in provided_path) node = node.Nodes[index];
                tree.SelectedNode = node;
                Click(dlg, "BTN_OK");
            });
        }

        static string[] Hits(AdvFrameMDIParent provided_mdi)
        {
            // Each entry reads Folder\Page, the form the assertions compare against.
            return Get<ListBox>(Get<FindOutForm>(provided_mdi, "m_findout"), "LB_FINDOUT").Items.Cast<string>().ToArray();
        }

        [Fact]
        public void FindSearchesTheChosenPartsOfTheProjectOrAFolderAndJumpsToAHit()
        {
            var mdi = Open();
            FindOutForm findout = Get<FindOutForm>(mdi, "m_findout");

            AnswerFind("tairs", new string[0]);
            Click(mdi, "findToolStripMenuItem");
            // "tairs" matches in two pages, and the window caption reports the keyword and the hit
            // count.
            Assert.Equal(new[] { "Cave\\Door", "Tower\\Stairs" }, Hits(mdi));
            Assert.Equal("Keyword:tairs  Cases:2", findout.Text);
            Assert.True(findout.Visible);

            // With CB_RESULT unchecked, Cave\Door drops out, so its match lay in the part that
            // checkbox covers.
            AnswerFind("tairs", new[] { "CB_RESULT" });
            Click(mdi, "findToolStripButton");
            Assert.Equal(new[] { "Tower\\Stairs" }, Hits(mdi));

            // Scoping the search to the first folder leaves only that folder's hit.
            AnswerFind("tairs", new string[0], 0);
            Click(mdi, "findToolStripMenuItem");
            Assert.Equal(new[] { "Cave\\Door" }, Hits(mdi));

            // Another tree node is selected first, so the jump has to change what the document
            // window shows.
            Select(mdi, 0, 1, 0);
            Get<ListBox>(findout, "LB_FINDOUT").SelectedIndex = 0;
            Click(findout, "jumpGToolStripMenuItem");
            Assert.Equal("Door", Shown(mdi));
            Assert.Equal("Jumped", Log(mdi));

            // SetMembers with an empty keyword and a null third argument empties the list;
            // ClearFindOut keeps it empty.
            findout.SetMembers("", mdi.project, null);
            Assert.Empty(Hits(mdi));
            mdi.ClearFindOut();
            Assert.Empty(Hits(mdi));
        }

        [Fact]
        public void FindRefusesAnEmptyKeywordAndAPageAsTheScopeAndCancelChangesNothing()
        {
            var mdi = Open();
            AnswerFind("", new string[0]);
            Click(mdi, "findToolStripMenuItem");
            Assert.Equal("Keyword should be not empty", Log(mdi));

            // A two-index path points at a page, which is refused as a scope, and the result
            // window stays hidden.
            AnswerFind("Door", new string[0], 0, 0);
            Click(mdi, "findToolStripMenuItem");
            Assert.Equal("Target range should be a project or a folder", Log(mdi));
            Assert.False(Get<FindOutForm>(mdi, "m_findout").Visible);

            // Cancel leaves the previous refusal in the log, so nothing new was logged or
            // searched.
            Answer("FindSettingForm", dlg => Click(dlg, "BTN_CANCEL"));
            Click(mdi, "findToolStripMenuItem");
            Assert.Equal("Target range should be a project or a folder", Log(mdi));

            // Even with no project, the keyword box starts with its prompt text.
            using (var noproject = new FindSettingForm(Get<AdventureFrameSettingsClass>(mdi, "m_settings"), null))
            {
                noproject.Show();
                Assert.Equal("input keyword", Get<TextBox>(noproject, "TB_KEYWORD").Text);
            }
        }

        [Fact]
        public void SettingsChangeEveryWindowAndTheSettingsTheProgramUses()
        {
            var mdi = Open();
            Answer("SettingsForm", dlg =>
            {
                Get<ComboBox>(dlg, "CB_LANGUAGE").SelectedItem = "日本語";
                Get<ComboBox>(dlg, "CB_ENCODE").SelectedItem = "shift_jis";
                Get<ComboBox>(dlg, "CB_LEVEL").SelectedItem = "3";
                Get<ComboBox>(dlg, "CB_NEWLEVEL").SelectedItem = "2";
                Get<ComboBox>(dlg, "CB_STARTCOUNT").SelectedItem = "5";
                Get<CheckBox>(dlg, "CB_CLEANUP").Checked = true;
                // The font dialog opens from inside the settings dialog, so its answer is
                // registered within the outer answer, before BTN_FONT is clicked.
                Answer("DialogForm", fontdialog =>
                {
                    var font = Get<FontDialog>(fontdialog, "owner");
                    font.Font = new Font(FontFamily.GenericMonospace, 12.0f);
                    font.Color = Color.Blue;
                    fontdialog.Controls.OfType<Button>().First(b => "OK" == b.Text).PerformClick();
                });
                Click(dlg, "BTN_FONT");
                Click(dlg, "BTN_OK");
            });
            Click(mdi, "settingsToolStripButton");

            var settings = Get<AdventureFrameSettingsClass>(mdi, "m_settings");
            // The settings hold the encoding name, the two levels and the start count as numbers,
            // and the clean-up flag.
            Assert.Equal(new object[] { "shift_jis", 3, 2, 5, true }, new object[] { settings.encoding, settings.level, settings.newlevel, settings.countdowncount, settings.bcleanupbeforepublish });
            // Choosing 日本語 relabels the log, the main title, the menus and both child windows at
            // once.
            Assert.Equal("設定が変更されました", Log(mdi));
            Assert.Equal("アドベンチャーフレーム", mdi.Text);
            Assert.Equal("ファイル(&F)", Get<ToolStripMenuItem>(mdi, "fileMenu").Text);
            Assert.Equal("プロジェクトツリー", Tree(mdi).Text);
            Assert.Equal("ドキュメント", Document(mdi).Text);
            TextBox body = Get<TextBox>(Document(mdi), "TB_ACTION");
            Assert.Equal(Color.Blue, body.ForeColor);
            Assert.Equal(12.0f, body.Font.Size);

            // A page added under the selected folder takes the new-page level, 2, as its own
            // level.
            Select(mdi, 0, 0);
            Click(Tree(mdi), "ページ追加AToolStripMenuItem");
            Assert.Equal(2, mdi.project.folderlist[1].elementlist[3].level);
        }

        [Fact]
        public void CutCopyPasteAndSelectAllActOnTheBodyText()
        {
            var mdi = Open();
            TextBox body = Get<TextBox>(Document(mdi), "TB_ACTION");
            body.Text = "open the door";
            // Making the body box the active control sends the edit commands to it.
            Document(mdi).ActiveControl = body;

            body.Select(0, 5);
            Click(mdi, "copyToolStripMenuItem");
            body.Select(body.Text.Length, 0);
            Click(mdi, "pasteToolStripMenuItem");
            // Copy took the first five characters, "open ", and paste inserted them at the caret
            // placed at the end of the text.
            Assert.Equal("open the dooropen ", body.Text);

            Click(mdi, "selectAllToolStripMenuItem");
            Assert.Equal(body.Text.Length, body.SelectionLength);
            Click(mdi, "cutToolStripMenuItem");
            Assert.Equal("", body.Text);
            // Once all text is cut, the page's action is null rather than an empty string.
            Assert.Null(mdi.project.folderlist[1].elementlist[1].actionlist.action);
        }

        [Fact]
        public void TheToolStripAndTheStatusStripAreHiddenAndShown()
        {
            var mdi = Open();
            Click(mdi, "toolBarToolStripMenuItem");
            Click(mdi, "statusBarToolStripMenuItem");
            // The private is_visible field records the hidden state even though the main window
            // itself is never shown.
            Assert.False(Get<bool>(Get<ToolStrip>(mdi, "toolStrip"), "is_visible"));
            Assert.False(Get<bool>(Get<StatusStrip>(mdi, "statusStrip"), "is_visible"));
            Assert.False(Get<ToolStripMenuItem>(mdi, "toolBarToolStripMenuItem").Checked);

            Click(mdi, "toolBarToolStripMenuItem");
            Assert.True(Get<bool>(Get<ToolStrip>(mdi, "toolStrip"), "is_visible"));
            Assert.True(Get<ToolStripMenuItem>(mdi, "toolBarToolStripMenuItem").Checked);
        }

        [Fact]
        public void EachWindowIsBroughtToTheFront()
        {
            var mdi = Open();
            // Showing and then hiding the tree leaves it hidden, so the project window command has
            // to bring it back.
            Tree(mdi).Show();
            Tree(mdi).Hide();
            Click(mdi, "projectWindowToolStripMenuItem");
            Click(mdi, "relationWindowToolStripMenuItem");
            Click(mdi, "findOutputWindowToolStripMenuItem");
            Click(mdi, "documentWindowToolStripMenuItem");
            Assert.True(Tree(mdi).Visible);
            Assert.True(Get<RelationForm>(mdi, "m_relation").Visible);
            Assert.True(Get<FindOutForm>(mdi, "m_findout").Visible);
        }

        [Fact]
        public void AboutShowsTheTitleAndTheVersion()
        {
            var mdi = Open();
            string caption = null, text = null;
            Answer("MessageBoxForm", box =>
            {
                caption = box.Text;
                // msgbox_text holds the body text of the message box.
                text = Get<string>(box, "msgbox_text");
                box.Close();
            });
            Click(mdi, "aboutToolStripMenuItem");
            Assert.Equal("AdventureFrame", caption);
            // The expected version is read from the assembly that contains AdvFrameMDIParent.
            Assert.Contains("Version " + typeof(AdvFrameMDIParent).Assembly.GetName().Version, text);
        }
    }
}
