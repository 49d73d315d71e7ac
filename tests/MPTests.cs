/*
 * Tests the mission-prep form end to end through the Ui helper. Each test opens a fresh, shown
 * form and, where objects are needed, loads the sample group file through the open dialog. It then
 * drives the scrollbars, the airfield list, the map picture box and the numeric boxes, and checks
 * the view state, list contents, painted pixels and saved files. The expected numbers fit a start
 * view of scale 500 and offset (-20800, -9200), and an 800x600 view whose offset is the centre
 * minus 400 (or 300) pixels times the scale.
 */
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ROF_Mission_Prep.Tests
{
    public class MPTests
    {
        /// <summary>
        /// Compares coordinates exactly, with no tolerance; every expected value in these tests is
        /// a whole number of map units.
        /// </summary>
        static void AssertAt(Coord2D c, double x, double y)
        {
            Assert.Equal(x, c.X);
            Assert.Equal(y, c.Y);
        }

        [Fact]
        public void Load_reads_the_objects_and_lists_the_airfields_by_name()
        {
            // read the same where a comma is the decimal point
            CultureInfo was = CultureInfo.CurrentCulture;
            // The de-DE culture makes a comma the decimal separator, so parsing must not depend on
            // the current culture to read the sample's numbers.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            using (MP f = Ui.Open())
            {
                Ui.Load(f, Ui.Sample);

                GIList l = Assert.Single(f.Lists);
                Assert.True(f.Dloaded);
                Assert.Equal(new[] { "Airfield", "Block" }, l.Items.Select(i => i.Type));
                AssertAt(l.Items[0].Pos_2D, 120000, 181600);
                // The sample's one group is expected to hold both an item and the airfield, so it
                // counts as an airfield group of its own country.
                Group g = Assert.Single(l.Groups);
                Assert.Equal(new[] { "GroupedField", "Hangar" }, g.Items.Select(i => i.Name));
                AssertAt(g.Pos_2D, 251000, 80600);
                Assert.True(g.Airfield);
                Assert.Equal(501, g.Country);
                // The airfield list holds both the grouped and the top-level airfield, each
                // flagged with whether it sits in a group.
                Assert.Equal(new[] { "FieldGroup", "ToplevelField" }, l.AB_List.Select(a => a.Name));
                Assert.Equal(new[] { true, false }, l.AB_List.Select(a => a.InGroup));
                Assert.Equal(new[] { "FieldGroup", "ToplevelField" }, Ui.Get<ListBox>(f, "airfield_list").Items.Cast<string>());
            }
            CultureInfo.CurrentCulture = was;
        }

        [Fact]
        public void Map_draws_each_airfield_in_its_country_colour_and_the_area_of_interest()
        {
            using (MP f = Ui.Open())
            {
                Ui.Load(f, Ui.Sample);
                // Worked example for the field: (120000 + 20800) / 500 = 281.6 and (181600 + 9200)
                // / 500 = 381.6, giving pixel (281, 381).
                Bitmap map = Ui.Paint(f);

                // at the view's start (scale 500, offset -20800, -9200) the top-level field of
                // Country 101 stands at (281, 381) and the group of Country 501 at (543, 179)
                Assert.Equal(f.Markers[0].Colour.ToArgb(), map.GetPixel(281, 383).ToArgb());
                Assert.Equal(f.Markers[5].Colour.ToArgb(), map.GetPixel(543, 181).ToArgb());
                // the circle of radius 50000 round the map's centre: its top at (400, 200)
                Color top = map.GetPixel(400, 200);
                // The circle's top is 50000 / 500 = 100 pixels above the view's middle row of 300.
                // The check expects yellow there: high red and green, low blue.
                Assert.True(top.R > 200 && top.G > 200 && top.B < 50, top.ToString());
            }

            // an airfield of no listed country, such as a neutral one (0), is drawn too
            string neutral = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".group");
            // Only the country number changes. This test passes as long as Paint does not throw
            // for a country with no marker entry.
            File.WriteAllText(neutral, File.ReadAllText(Ui.Sample).Replace("Country = 101;", "Country = 0;"));
            using (MP f = Ui.Open())
            {
                Ui.Load(f, neutral);
                Ui.Paint(f);
            }
            File.Delete(neutral);
        }

        [Fact]
        public void Scrollbars_pan_and_zoom_and_what_is_outside_the_view_is_not_drawn()
        {
            using (MP f = Ui.Open())
            {
                Ui.Load(f, Ui.Sample);
                Ui.Scroll(Ui.Get<HScrollBar>(f, "hScrollBar1"), 250);
                Ui.Scroll(Ui.Get<VScrollBar>(f, "vScrollBar1"), 600);
                Ui.Scroll(Ui.Get<HScrollBar>(f, "hScrollBar2"), 100);

                // Worked example for the offset: 89600 - 400 * 100 = 49600. The field then sits at
                // (120000 - 49600) / 100 = 704 across.
                AssertAt(f.VP.Center, 89600, 168960);
                Assert.Equal(100, f.VP.Scale);
                Assert.Equal(49600, f.VP.Offset_X);
                // the top-level field now falls at (704, 426), inside the view...
                Bitmap map = Ui.Paint(f);
                Assert.Equal(f.Markers[0].Colour.ToArgb(), map.GetPixel(704, 428).ToArgb());

                // ...and at (883, 426) once the view moves: past its 800 pixels, so not drawn
                Ui.Scroll(Ui.Get<HScrollBar>(f, "hScrollBar1"), 200);
                // Moving hScrollBar1 from 250 back to 200 pushes the field 179 pixels right, to
                // 883. That is beyond the 800-pixel view but still inside the 1000-pixel bitmap,
                // so a marker wrongly drawn there would show.
                map = Ui.Paint(f);
                Assert.NotEqual(f.Markers[0].Colour.ToArgb(), map.GetPixel(883, 428).ToArgb());
            }
        }

        [Fact]
        public void Airfield_list_marks_the_selection_and_a_double_click_centres_on_it()
        {
            using (MP f = Ui.Open())
            {
                Ui.Load(f, Ui.Sample);
                ListBox list = Ui.Get<ListBox>(f, "airfield_list");

                // With nothing selected, a double click still moves the view centre.
                Ui.Raise(list, "OnDoubleClick", System.EventArgs.Empty);
                AssertAt(f.VP.Center, 179200, 140800);

                list.SelectedIndex = 1;
                // The list's selection is copied into the loaded list's Selected_Item; index 1 is
                // ToplevelField.
                Assert.Equal(1, f.Lists[0].Selected_Item);
                Ui.Raise(list, "OnDoubleClick", System.EventArgs.Empty);

                AssertAt(f.VP.Center, 120000, 181600);
                AssertAt(f.COI, 120000, 181600);
                Assert.Equal(120000m, Ui.Get<NumericUpDown>(f, "xinput").Value);
                // The y box counts from the other edge: 281600 - 181600 = 100000. The same
                // relation gives 281600 in the next test and 279600 from 2000.
                Assert.Equal(100000m, Ui.Get<NumericUpDown>(f, "yinput").Value);
                Assert.Equal(334, Ui.Get<HScrollBar>(f, "hScrollBar1").Value);
                Assert.Equal(644, Ui.Get<VScrollBar>(f, "vScrollBar1").Value);
            }
        }

        [Fact]
        public void Cursor_readout_shows_the_map_position_under_the_pointer()
        {
            using (MP f = Ui.Open())
            {
                // Worked example: 100 * 500 - 20800 = 29200 across, and 281600 - (200 * 500 -
                // 9200) = 190800 for the y readout.
                Ui.Mouse(f, "OnMouseMove", 100, 200);

                Assert.Equal("29200", Ui.Get<Label>(f, "xoup").Text);
                Assert.Equal("190800", Ui.Get<Label>(f, "youp").Text);
            }
        }

        [Fact]
        public void Map_double_click_moves_the_centre_there_and_holds_it_on_the_map()
        {
            using (MP f = Ui.Open())
            {
                Ui.Mouse(f, "OnMouseDoubleClick", 0, 0);
                AssertAt(f.COI, 0, 0);
                AssertAt(f.VP.Center, 0, 0);
                Assert.Equal(281600m, Ui.Get<NumericUpDown>(f, "yinput").Value);

                // After centring on (0, 0) at scale 500, the offset is -200000 and -150000. Pixel
                // (799, 599) is then 799 * 500 - 200000 = 199500 and 599 * 500 - 150000 = 149500.
                Ui.Mouse(f, "OnMouseDoubleClick", 799, 599);
                AssertAt(f.COI, 199500, 149500);
                AssertAt(f.VP.Center, 199500, 149500);
                Assert.Equal(199500m, Ui.Get<NumericUpDown>(f, "xinput").Value);
                Assert.Equal(132100m, Ui.Get<NumericUpDown>(f, "yinput").Value);
                Assert.Equal(556, Ui.Get<HScrollBar>(f, "hScrollBar1").Value);
                Assert.Equal(530, Ui.Get<VScrollBar>(f, "vScrollBar1").Value);

                // Clicking the corner again would land near (399000, 299000). The expected result
                // is the map's maximum corner, with the vertical bar at its end of 1000.
                Ui.Mouse(f, "OnMouseDoubleClick", 799, 599);
                AssertAt(f.COI, Constants.X_MAX, Constants.Y_MAX);
                Assert.Equal(1000, Ui.Get<VScrollBar>(f, "vScrollBar1").Value);
            }
        }

        [Fact]
        public void Z_and_X_boxes_move_the_centre_of_interest()
        {
            using (MP f = Ui.Open())
            {
                Ui.Get<NumericUpDown>(f, "xinput").Value = 1000;
                Ui.Get<NumericUpDown>(f, "yinput").Value = 2000;

                AssertAt(f.COI, 1000, 279600);
            }
        }

        [Fact]
        public void Radius_box_sets_the_radius_of_the_area_of_interest()
        {
            using (MP f = Ui.Open())
            {
                Ui.Get<NumericUpDown>(f, "AOI_Rad").Value = 1234.5m;

                Assert.Equal(1234.5, f.AOI);
            }
        }

        [Fact]
        public void Save_writes_each_loaded_file_with_the_objects_within_the_radius()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            using (MP f = Ui.Open())
            {
                Ui.Load(f, Ui.Sample);
                Ui.Load(f, Ui.Sample);
                // centre on the group (251000, 80600); the top-level Barn stands 5000 from it
                Ui.Get<NumericUpDown>(f, "xinput").Value = 251000;
                // A y box value of 201000 gives a centre y of 281600 - 201000 = 80600, which is
                // the group's position.
                Ui.Get<NumericUpDown>(f, "yinput").Value = 201000;
                Ui.Get<NumericUpDown>(f, "AOI_Rad").Value = 5000;
                Ui.Get<TextBox>(f, "savename").Text = Path.Combine(dir, "out");
                // Loading the sample twice gives two lists, so the save is expected to write out_1
                // and out_2 from the one base name.
                Ui.Get<Button>(f, "Savegroup").PerformClick();

                GIList loaded = f.Lists[0];
                foreach (int n in new[] { 1, 2 })
                {
                    GIList saved;
                    using (StreamReader sr = new StreamReader(Path.Combine(dir, "out_" + n + ".group")))
                        saved = GIList.Read_From_File(sr);
                    Item barn = Assert.Single(saved.Items);
                    // The top-level field at (120000, 181600) lies far outside 5000 of the centre,
                    // so only the Barn, item 1, is expected to survive the save, with its file
                    // text unchanged.
                    Assert.Equal(loaded.Items[1].From_File, barn.From_File);
                    Group g = Assert.Single(saved.Groups);
                    Assert.Equal(loaded.Groups[0].From_File, g.From_File);
                    // The whole group is kept, along with the file text of every member.
                    Assert.Equal(loaded.Groups[0].Items.SelectMany(i => i.From_File), g.Items.SelectMany(i => i.From_File));
                }
            }
            Directory.Delete(dir, true);
        }
    }
}
