/*
 * Tests three parts of the static utils class: the call log shown in a grouped ListView, the
 * config key store, and the lvSorter comparer. Each test first points utils at a file in a new
 * temporary directory, because utils keeps those paths in shared static fields. The call log test
 * runs its ListView work inside Ui.Run.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SOLVANIX;
using Xunit;

namespace SmartPhone.Tests
{
    // utils beyond the call path: the call log, config keys, the list sorter.
    public class UtilsTests
    {
        static string Dir()
        {
            // The "N" format gives 32 hex digits with no hyphens, so each call makes a separate
            // directory and runs never share files.
            string dir = Path.Combine(Path.GetTempPath(), "smartphone-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Groups are added in a fixed order because the test reads Groups[0] and Groups[1] by
        /// index.
        /// </summary>
        static ListView Log()
        {
            var lv = new ListView();
            lv.Groups.Add(new ListViewGroup("呼入"));
            lv.Groups.Add(new ListViewGroup("呼出"));
            return lv;
        }

        [Fact]
        public void TheCallLogIsShownAndTheSelectedRecordsDeleted()
        {
            Ui.Run(() =>
            {
                // This is set before any add, so only this test's three records can appear in the
                // counts.
                utils.calllistcfgfile = Path.Combine(Dir(), "calllists.xml");
                utils.calllist_add(null, "03-03 02:05", "6102", "来电", "接通");
                System.Threading.Thread.Sleep(2);
                utils.calllist_add(null, "03-03 02:06", "6103", "去电", "未接");
                System.Threading.Thread.Sleep(2);
                utils.calllist_add(null, "03-03 02:07", "6104", "来电", "未接");

                var lv = Log();
                var f = new Form();
                f.Controls.Add(lv);
                // Showing the form creates the list's window handle, which ListView item selection
                // relies on.
                f.Show();
                utils.calllist_display(lv);
                Assert.Equal(3, lv.Items.Count);
                // The two records with type "来电" (6102 and 6104) land in the first group; the "去电"
                // record lands in the second.
                Assert.Equal(2, lv.Groups[0].Items.Count);
                Assert.Equal("6103", lv.Groups[1].Items[0].Tag);

                // nothing selected: nothing changes
                utils.calllist_del(lv);
                Assert.Equal(3, lv.Items.Count);

                lv.Items[0].Selected = true;
                lv.Items[2].Selected = true;
                utils.calllist_del(lv);
                Assert.Single(lv.Items);

                // A fresh list reloaded from the file shows that the delete reached the file and
                // not just the control.
                var again = Log();
                utils.calllist_display(again);
                Assert.Single(again.Items);
                Assert.Equal("6103", again.Items[0].Text);
                f.Dispose();
            });
        }

        [Fact]
        public void ConfigKeysAreSetReadAndCleared()
        {
            utils.iax2.withagent = false;
            utils.cfgfile = Path.Combine(Dir(), "smartphone.xml");
            Assert.Equal("", utils.config_getkey("num"));
            // The second set overwrites the first, so cfg_int reads 7.
            Assert.True(utils.config_setkey("num", " 5 "));
            Assert.True(utils.config_setkey("num", "7"));
            utils.config_setkey("num0", "a");
            utils.config_setkey("num1", "True");
            utils.config_setkey("num2", "c");
            Assert.Equal(7, utils.cfg_int("num"));
            Assert.True(utils.cfg_bool("num1"));
            Assert.False(utils.cfg_bool("missing"));

            // The asserts show that num and num1 are cleared while num2 keeps its value.
            utils.config_clearkey("num", 2);
            Assert.Equal("", utils.config_getkey("num"));
            Assert.Equal("", utils.config_getkey("num1"));
            Assert.Equal("c", utils.config_getkey("num2"));
        }

        [Fact]
        public void TheSorterOrdersByNumberOrByText()
        {
            var a = new ListViewItem(new[] { "9", "b" });
            var b = new ListViewItem(new[] { "10", "a" });
            var x = new ListViewItem(new[] { "x", "c" });
            // In numeric mode 9 sorts before 10, unlike text order where "10" comes first.
            // Comparing with the non-number "x" gives 0, and Descending flips the sign.
            Assert.True(new lvSorter(0, SortOrder.Ascending, true).Compare(a, b) < 0);
            Assert.True(new lvSorter(0, SortOrder.Descending, true).Compare(a, b) > 0);
            Assert.Equal(0, new lvSorter(0, SortOrder.Ascending, true).Compare(a, x));
            // In text mode column 1 compares "b" with "a", so a sorts after b in ascending order.
            Assert.True(new lvSorter(1, SortOrder.Ascending, false).Compare(a, b) > 0);
            Assert.True(new lvSorter(1, SortOrder.Descending, false).Compare(a, b) < 0);
        }
    }
}
