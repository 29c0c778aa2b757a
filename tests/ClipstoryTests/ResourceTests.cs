/*
 * Checks that windows and user controls load the images and texts their designers read from
 * resources. Each control is built, its ImageList fields are found by reflection and counted, and
 * each count must reach a minimum, so adding images does not fail the test. It also checks that
 * some labels have text and that every Bitmap property of the Resources class returns an image.
 * The main window is built first because two of the forms take it in their constructors.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarmeDor.ClipboardCompanion;
using GarmeDor.ClipboardCompanion.UserControls;
using GarmeDor.PrimaryProjects;
using Xunit;

namespace ClipstoryTests
{
    public class ResourceTests
    {
        /// <summary>
        /// The image lists of a window or control, by field name, with how many images they hold.
        /// </summary>
        private static Dictionary<string, int> ImageLists(Control control)
        {
            Dictionary<string, int> lists = new Dictionary<string, int>();
            // Walks from the control's own type up to, but not including, Control; DeclaredOnly
            // reads each level's fields once.
            for (Type type = control.GetType(); type != typeof(Control); type = type.BaseType)
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (field.FieldType == typeof(ImageList))
                        lists[field.Name] = ((ImageList)field.GetValue(control)).Images.Count;
            return lists;
        }

        [Fact]
        public void EveryWindowAndControlFindsTheImagesAndTextsItReads()
        {
            using (frmMain main = new frmMain())
            {
                // Minimum image counts per ImageList field. A missing field name throws
                // KeyNotFoundException at the lookup below rather than failing the assert.
                Dictionary<Control, Dictionary<string, int>> expected = new Dictionary<Control, Dictionary<string, int>>
                {
                    { main, new Dictionary<string, int> { { "imgListGeneral2020", 36 }, { "imgListHistoryUpDown", 6 } } },
                    { new frmSupport(), new Dictionary<string, int> { { "imgListGeneral2020", 1 } } },
                    { new frmAudioViewer(), new Dictionary<string, int> { { "imgListGeneral2020", 2 }, { "imgListAudio", 2 } } },
                    { new frmBinaryViewer(), new Dictionary<string, int> { { "imgListGeneral2020", 5 } } },
                    { new frmLoadingForm(), new Dictionary<string, int> { { "imgListGeneral2020", 2 }, { "imgList100100", 2 } } },
                    { new frmFileViewer(), new Dictionary<string, int> { { "imgListGeneral2020", 4 } } },
                    { new frmEnterLicense(), new Dictionary<string, int> { { "imgListGeneral2020", 5 } } },
                    { new frmApplicationSettings(main), new Dictionary<string, int> { { "imgListGeneral2020", 19 }, { "imageListKeyboard", 1 }, { "imageList4040", 1 } } },
                    { new frmTextViewer(), new Dictionary<string, int> { { "imgListGeneral2020", 5 } } },
                    { new frmShowNotification(main), new Dictionary<string, int> { { "imgListGeneral2020", 2 } } },
                    { new frmImageViewer(), new Dictionary<string, int> { { "imgListGeneral2020", 2 } } },
                    { new ucPictureCommand(), new Dictionary<string, int> { { "imgList", 9 } } },
                    { new ucClipboardElement(), new Dictionary<string, int> { { "imgList", 6 } } },
                    { new ucPanel(), new Dictionary<string, int> { { "imgList", 33 } } },
                };
                foreach (KeyValuePair<Control, Dictionary<string, int>> control in expected)
                {
                    Dictionary<string, int> lists = ImageLists(control.Key);
                    foreach (KeyValuePair<string, int> list in control.Value)
                        Assert.True(lists[list.Key] >= list.Value, control.Key.GetType().Name + "." + list.Key + " holds " + lists[list.Key]);
                }
                Assert.NotNull(main.Icon);

                // The settings form is taken from the dictionary's keys, so it is the same
                // instance whose lists were counted.
                Form settings = expected.Keys.OfType<frmApplicationSettings>().Single();
                foreach (string label in new[] { "chkCHBWAInfo", "lblWhyAutomaticTest", "lblStartOnSystemStartup" })
                    Assert.NotEmpty(settings.Controls.Find(label, true).Single().Text);
                Assert.NotEmpty(expected.Keys.OfType<frmEnterLicense>().Single().Controls.Find("lblLicenseInformation", true).Single().Text);

                // Resources is looked up by name, and its properties are static and non-public, so
                // reflection is needed to reach them.
                Type resources = typeof(frmMain).Assembly.GetType("GarmeDor.ClipboardCompanion.Properties.Resources");
                // Each Bitmap property is read once, so a resource that cannot be found gives null
                // or throws.
                foreach (PropertyInfo image in resources.GetProperties(BindingFlags.Static | BindingFlags.NonPublic).Where(p => p.PropertyType == typeof(Bitmap)))
                    Assert.NotNull(image.GetValue(null));
                // The main window is one of the keys, so it is disposed here as well.
                foreach (Control control in expected.Keys)
                    control.Dispose();
            }
        }
    }
}
