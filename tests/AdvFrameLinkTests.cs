/*
 * Covers links between pages, outer URL links, reordering through the order dialog, deleting
 * linked pages and folders, and the relation lookups and window. Each dialog is answered by a
 * handler set up before the click that opens it. AnswerLink picks a target page by tree path
 * inside the link dialog, and AnswerOrder moves one row up before pressing a button. Tree paths
 * count from 0, while folderlist and elementlist indexers and the seq fields of links count from
 * 1, as the asserts compare them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AdvFrame;
using Xunit;
using static AdvFrameTests.FormDriver;

namespace AdvFrameTests
{
    public class AdvFrameLinkTests : AdvFrameFixture
    {
        static ListBox Links(AdvFrameMDIParent provided_mdi)
        {
            return Get<ListBox>(Document(provided_mdi), "LB_RESULT");
        }

        static string[] Titles(ListBox provided_list)
        {
            // Items are cast to string, so the list must hold strings.
            return provided_list.Items.Cast<string>().ToArray();
        }

        /// <summary>
        /// Answers the link dialog: a title, the page at that tree path, OK.
        /// </summary>
        static Func<bool> AnswerLink(string provided_title, params int[] provided_path)
        {
            return Answer("LinkEditForm", dlg =>
            {
                if (null != provided_title) Get<TextBox>(dlg, "TB_TITLE").Text = provided_title;
                TreeView tree = Get<TreeView>(dlg, "TV_PROJECT");
                // The dialog's tree has the project at Nodes[0], and the path gives the folder and
                // page indexes from 0. An empty path keeps the dialog's own selection, and a null
                // title keeps its text.
                if (0 < provided_path.Length) tree.SelectedNode = tree.Nodes[0].Nodes[provided_path[0]].Nodes[provided_path[1]];
                Click(dlg, "BTN_OK");
            });
        }

        /// <summary>
        /// Selects the row at the index, moves it up one place, then presses the given button; with
        /// index 1 in a two-row list this swaps the two rows.
        /// </summary>
        static Func<bool> AnswerOrder(int provided_index, string provided_button)
        {
            return Answer("OrderEditForm", dlg =>
            {
                Get<ListBox>(dlg, "LB_OBJ").SelectedIndex = provided_index;
                Click(dlg, "BTN_UP");
                Click(dlg, provided_button);
            });
        }

        [Fact]
        public void ALinkIsAddedByTheContextMenu()
        {
            var mdi = Open();
            // Path 0,0,1 is Hall. The dialog target 1,0 is Tower's Stairs, stored as folderseq 2
            // and elementseq 1, and as Hall's first link its seq is 1.
            Select(mdi, 0, 0, 1);
            AnswerLink("climb", 1, 0);
            Click(Document(mdi), "Result追加AToolStripMenuItem");

            ResultElementClass link = mdi.project.folderlist[1].elementlist[2].resultlist.result.Single();
            Assert.Equal(new object[] { "climb", 2, 1, 1 }, new object[] { link.title, link.folderseq, link.elementseq, link.seq });
            Assert.Equal(new[] { "climb" }, Titles(Links(mdi)));
            Assert.Equal("New link is added", Log(mdi));
        }

        [Fact]
        public void APageDraggedFromTheTreeOntoTheLinkListIsAdded()
        {
            var mdi = Open();
            Select(mdi, 0, 1, 0);
            // The payload mimics a drag from the tree: zero-based folderindex 0 and elementindex 1
            // name Hall, which becomes a link with folderseq 1 and elementseq 2 on Stairs, the
            // selected page.
            var payload = new AdventureFrameTransObjectListClass()
                + new AdventureFrameTransObjectClass("folderindex", "0")
                + new AdventureFrameTransObjectClass("elementindex", "1")
                + new AdventureFrameTransObjectClass("classname", "projectelement")
                + new AdventureFrameTransObjectClass("elementtitle", "Hall");
            // The dialog opened by the drop is accepted as it is, so the title Hall comes from the
            // payload.
            AnswerLink(null);
            Raise(Links(mdi), "OnDragDrop", new DragEventArgs(new DataObject(DataFormats.Text, payload.Serialize()), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));

            ResultElementClass link = mdi.project.folderlist[2].elementlist[1].resultlist.result.Single();
            Assert.Equal(new object[] { "Hall", 1, 2 }, new object[] { link.title, link.folderseq, link.elementseq });
            Assert.Equal("New link is added", Log(mdi));

            var longer = payload + new AdventureFrameTransObjectClass("extra", "1");
            // A missing key reads as an empty string, and + returns a list with the extra entry
            // while payload itself still lacks it.
            Assert.Equal(new[] { "", "1" }, new[] { payload["extra"], longer["extra"] });
        }

        [Fact]
        public void ALinkIsModifiedSortedFollowedAndDeleted()
        {
            var mdi = Open();
            // The selected link decides which link the dialog edits; target 0,1 is Hall.
            Links(mdi).SelectedIndex = 0;
            AnswerLink("back to the hall", 0, 1);
            Click(Document(mdi), "Result変更MToolStripMenuItem");
            Assert.Equal(new[] { "back to the hall", "up the stairs" }, Titles(Links(mdi)));
            Assert.Equal("Link is updated", Log(mdi));

            // Moving row 1 up swaps the two links.
            AnswerOrder(1, "BTN_OK");
            Click(Document(mdi), "Result並べ替えSToolStripMenuItem");
            Assert.Equal(new[] { "up the stairs", "back to the hall" }, Titles(Links(mdi)));

            Links(mdi).SelectedIndex = 1;
            Click(Document(mdi), "Result削除DToolStripMenuItem");
            Assert.Equal(new[] { "up the stairs" }, Titles(Links(mdi)));
            Assert.Equal("Link is deleted", Log(mdi));

            Links(mdi).SelectedIndex = 0;
            Click(Document(mdi), "ResultジャンプGToolStripMenuItem");
            Assert.Equal("Stairs", Shown(mdi));
            Assert.Equal("Jumped", Log(mdi));

            // Back on Door, double-clicking the list follows the selected link the same way the
            // jump item does.
            mdi.Jump(1, 1);
            Links(mdi).SelectedIndex = 0;
            Raise(Links(mdi), "OnDoubleClick", EventArgs.Empty);
            Assert.Equal("Stairs", Shown(mdi));
        }

        [Fact]
        public void OuterLinksAreAddedModifiedSortedAndDeleted()
        {
            var mdi = Open();
            ListBox outer = Get<ListBox>(Document(mdi), "LB_OUTERLINK");
            // Each add opens the dialog with NewLink as the default title, and only the URL is
            // set.
            foreach (string url in new[] { "http://example.org/a", "http://example.org/b" })
            {
                Answer("OuterLinkEditForm", dlg =>
                {
                    Assert.Equal("NewLink", Get<TextBox>(dlg, "TB_TITLE").Text);
                    Get<TextBox>(dlg, "TB_URL").Text = url;
                    Click(dlg, "BTN_OK");
                });
                Click(Document(mdi), "OuterLink追加AToolStripMenuItem");
            }
            Assert.Equal("Outer link is added", Log(mdi));

            // The second link is retitled Bee; the sort then moves it first.
            outer.SelectedIndex = 1;
            Answer("OuterLinkEditForm", dlg =>
            {
                Get<TextBox>(dlg, "TB_TITLE").Text = "Bee";
                Click(dlg, "BTN_OK");
            });
            Click(Document(mdi), "OuterLink変更MToolStripMenuItem");
            Assert.Equal("Outer link is updated", Log(mdi));

            AnswerOrder(1, "BTN_OK");
            Click(Document(mdi), "OuterLink並べ替えSToolStripMenuItem");
            OuterLinkElementClass[] links = mdi.project.folderlist[1].elementlist[1].outerlinklist.outerlink;
            Assert.Equal(new[] { "Bee:http://example.org/b", "NewLink:http://example.org/a" }, links.Select(l => l.title + ":" + l.url));

            outer.SelectedIndex = 0;
            Click(Document(mdi), "OuterLink削除DToolStripMenuItem");
            Assert.Equal(new[] { "NewLink" }, Titles(outer));
            Assert.Equal("Outer link is deleted", Log(mdi));

            // Cancelling the edit dialog leaves the remaining link's URL unchanged.
            outer.SelectedIndex = 0;
            Answer("OuterLinkEditForm", dlg => Click(dlg, "BTN_CANCEL"));
            Click(Document(mdi), "OuterLink変更MToolStripMenuItem");
            Assert.Equal("http://example.org/a", mdi.project.folderlist[1].elementlist[1].outerlinklist.outerlink.Single().url);
        }

        [Fact]
        public void TheTreeSortsFoldersAndPagesAndACancelledSortChangesNothing()
        {
            var mdi = Open();
            // Path 0,1 is the folder Tower; sorting with a folder selected reorders the folders.
            Select(mdi, 0, 1);
            AnswerOrder(1, "BTN_OK");
            Click(Tree(mdi), "並べ替えSToolStripMenuItem");
            Assert.Equal(new[] { "Tower", "Cave" }, mdi.project.folderlist.ToTitleStringArray());

            // After the swap the tree shows Tower first, so 0,1,0 is Cave's Door, and
            // folderlist[1] still returns Cave: the indexer follows seq, not display order.
            Select(mdi, 0, 1, 0);
            AnswerOrder(1, "BTN_CANCEL");
            Click(Tree(mdi), "並べ替えSToolStripMenuItem");
            Assert.Equal(new[] { "Door", "Hall" }, mdi.project.folderlist[1].elementlist.ToTitleStringArray());

            Select(mdi, 0, 1, 0);
            AnswerOrder(1, "BTN_OK");
            Click(Tree(mdi), "並べ替えSToolStripMenuItem");
            Assert.Equal(new[] { "Hall", "Door" }, mdi.project.folderlist[1].elementlist.ToTitleStringArray());
        }

        [Fact]
        public void ACancelledSortLeavesTheListPassedInUnchanged()
        {
            var mdi = Open();
            AdvFolderListClass folders = mdi.project.folderlist;
            AnswerOrder(1, "BTN_CANCEL");
            // With Cancel, OrderEdit returns null, and the list passed in keeps its order and its
            // dispseq values 1 and 2.
            Assert.Null(mdi.OrderEdit(folders));
            Assert.Equal(new[] { "Cave", "Tower" }, folders.ToTitleStringArray());
            Assert.Equal(new[] { 1, 2 }, folders.folder.Select(f => f.dispseq));
        }

        [Fact]
        public void DeletingALinkedPageOrFolderAsksAndRemovesTheLinks()
        {
            var mdi = Open();
            Select(mdi, 0, 0, 1);
            // Hall is linked from Door, so deleting it asks first; No leaves both pages and both
            // of Door's links.
            AnswerConfirmation("No");
            Click(Tree(mdi), "ページ削除DToolStripMenuItem");
            Assert.Equal(new[] { "Door", "Hall" }, mdi.project.folderlist[1].elementlist.ToTitleStringArray());
            Assert.Equal(2, mdi.project.folderlist[1].elementlist[1].resultlist.result.Length);

            Select(mdi, 0, 0, 1);
            // Yes deletes Hall and also removes Door's link to it.
            Func<bool> asked = AnswerConfirmation("Yes");
            Click(Tree(mdi), "ページ削除DToolStripMenuItem");
            Assert.True(asked());
            Assert.Equal(new[] { "Door" }, mdi.project.folderlist[1].elementlist.ToTitleStringArray());
            Assert.Equal(new[] { "up the stairs" }, mdi.project.folderlist[1].elementlist[1].resultlist.ToTitleStringArray());
            Assert.Equal("Page is deleted", Log(mdi));

            // Deleting Tower removes Door's remaining link, leaving result null rather than empty.
            Select(mdi, 0, 1);
            AnswerConfirmation("Yes");
            Click(Tree(mdi), "フォルダ削除DToolStripMenuItem");
            Assert.Equal(new[] { "Cave" }, mdi.project.folderlist.ToTitleStringArray());
            Assert.Null(mdi.project.folderlist[1].elementlist[1].resultlist.result);
            Assert.Equal("Folder is deleted", Log(mdi));
        }

        [Fact]
        public void FindRelationFindsTheLinkingPagesAndDeleteRelationRemovesOnlyThoseLinks()
        {
            var mdi = Open();
            Select(mdi, 0, 1, 0);
            AnswerLink("down", 0, 1);
            Click(Document(mdi), "Result追加AToolStripMenuItem");

            // FindRelation(folder, page) lists the pages that link there: Hall, 1/2, is reached
            // from Door and now from Stairs. With only a folder it matches links into any page of
            // that folder, and an address nothing links to gives null Items.
            Assert.Equal(new[] { "1/1", "2/1" }, mdi.FindRelation(1, 2).Items.Select(o => o.folderseq + "/" + o.elementseq));
            Assert.Null(mdi.FindRelation(1, 1).Items);
            Assert.Equal(new[] { "1/1" }, mdi.FindRelation(2).Items.Select(o => o.folderseq + "/" + o.elementseq));

            // DeleteRelation removes only the links to Hall, keeping Door's link to Stairs and
            // leaving Stairs with none.
            mdi.DeleteRelation(1, 2);
            Assert.Null(mdi.FindRelation(1).Items);
            Assert.Equal(new[] { "up the stairs" }, mdi.project.folderlist[1].elementlist[1].resultlist.ToTitleStringArray());
            Assert.Null(mdi.project.folderlist[2].elementlist[1].resultlist.result);
        }

        [Fact]
        public void TheRelationWindowListsBothWaysAndJumps()
        {
            var mdi = Open();
            RelationForm relation = Get<RelationForm>(mdi, "m_relation");
            ListBox prev = Get<ListBox>(relation, "LB_PREV");
            ListBox next = Get<ListBox>(relation, "LB_NEXT");
            Assert.Empty(Titles(prev));
            // LB_NEXT lists Door's targets as folder\page titles, and LB_PREV lists pages linking
            // to it, of which Door has none.
            Assert.Equal(new[] { "Cave\\Hall", "Tower\\Stairs" }, Titles(next));

            next.SelectedIndex = 1;
            // Double-clicking a target jumps there and refills both lists for Stairs.
            Raise(next, "OnDoubleClick", EventArgs.Empty);
            Assert.Equal("Stairs", Shown(mdi));
            Assert.Equal(new[] { "Cave\\Door" }, Titles(prev));
            Assert.Empty(Titles(next));

            prev.SelectedIndex = 0;
            Raise(prev, "OnDoubleClick", EventArgs.Empty);
            Assert.Equal("Door", Shown(mdi));

            // A relation window built directly for address 0,1,2 and Hall lists Door as a page
            // linking to it.
            var hall = new RelationForm(mdi.project, new AdvFrameSeqAddressClass(0, 1, 2), mdi.project.folderlist[1].elementlist[2]);
            Assert.Equal(new[] { "Cave\\Door" }, Titles(Get<ListBox>(hall, "LB_PREV")));
        }
    }
}
