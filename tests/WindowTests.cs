using System.Drawing;
using System.Windows.Forms;
using ExcelXpress2007.My.Resources;
using Xunit;

namespace ExcelXpress2007.Tests
{
    public class WindowTests
    {
        private static void Tick(Timer timer)
        {
            // At most 500 ticks, so a slide that never ends fails the assert below instead of
            // hanging.
            for (int i = 0; i < 500 && timer.Enabled; i++)
            {
                Window.Raise(timer, "OnTick");
            }
            Assert.False(timer.Enabled);
        }

        // The placeholder images differ only in their shade.
        private static void AssertShows(Bitmap expected, PictureBox box)
        {
            Assert.Equal(expected.GetPixel(0, 0), ((Bitmap)box.Image).GetPixel(0, 0));
        }

        [Fact]
        public void LayoutFollowsTheWindowSizeAndBack()
        {
            using (Window window = new Window())
            {
                Form1 form = window.Form;
                // At the designer size the layout is the designer's own.
                Assert.Equal(new Size(1032, 748), form.Size);
                Assert.Equal(new Point(0, 623), form.ControlPanel.Location);
                Assert.False(form.HideControlsButtonPanel.Visible);

                form.Size = new Size(1217, 900);
                // The panel keeps its 1017 width and is centred, (1217 − 1017) / 2 = 100, and
                // stays at the bottom, 623 + (900 − 748) = 775.
                Assert.Equal(new Point(100, 775), form.ControlPanel.Location);
                Assert.Equal(new Size(1202, 858), form.ScreenPanel.Size);
                Assert.Equal(form.ScreenPanel.Size, form.Player1.Size);
                Assert.Equal(new Point(650, 263), form.LessonsComboBox.Location);
                // The hide button shows only while the window is larger than the designer size.
                Assert.True(form.HideControlsButtonPanel.Visible);

                form.Size = new Size(1032, 748);
                // Back at the designer size every control returns to its designer place.
                Assert.Equal(new Point(0, 623), form.ControlPanel.Location);
                Assert.Equal(new Size(1017, 622), form.ScreenPanel.Size);
                Assert.Equal(new Point(550, 110), form.LessonsComboBox.Location);
                Assert.False(form.HideControlsButtonPanel.Visible);
            }
        }

        [Fact]
        public void HideAndShowSlideTheControls()
        {
            using (Window window = new Window())
            {
                Form1 form = window.Form;
                form.Size = new Size(1217, 900);
                PictureBox button = form.HideControlsButtonPictureBox;

                Window.Raise(button, "OnClick");
                // The click swaps the text and image at once; the panels move only on the timer's
                // ticks.
                Assert.Equal("Show Controls", form.ControlVisibility);
                AssertShows(Resources.ShowControlsButtonUp, button);
                Tick(form.ControlHideTimer);
                // Hiding slides the control panel and the buttons down 76 pixels together (775 to
                // 851, 748 to 824).
                Assert.Equal(851, form.ControlPanel.Top);
                Assert.Equal(824, form.RegisterButtonPanel.Top);

                Window.Raise(button, "OnClick");
                Assert.Equal("Hide Controls", form.ControlVisibility);
                AssertShows(Resources.HideControlsButtonUp, button);
                Tick(form.ControlShowTimer);
                // Showing brings both back to where they were before the hide.
                Assert.Equal(775, form.ControlPanel.Top);
                Assert.Equal(748, form.PurchaseButtonPanel.Top);
            }
        }

        [Fact]
        public void EachClickStopsTheOtherSlide()
        {
            using (Window window = new Window())
            {
                Form1 form = window.Form;
                form.Size = new Size(1217, 900);
                Window.Raise(form.HideControlsButtonPictureBox, "OnClick");
                // One tick leaves the hide slide half done when the next click comes.
                Window.Raise(form.ControlHideTimer, "OnTick");
                Window.Raise(form.HideControlsButtonPictureBox, "OnClick");
                // Each click stops the running slide before starting the other, so the two timers
                // never run together.
                Assert.False(form.ControlHideTimer.Enabled);
                Assert.True(form.ControlShowTimer.Enabled);

                Window.Raise(form.HideControlsButtonPictureBox, "OnClick");
                Assert.False(form.ControlShowTimer.Enabled);
                Assert.True(form.ControlHideTimer.Enabled);
            }
        }

        [Fact]
        public void HoverImagesFollowTheState()
        {
            using (Window window = new Window())
            {
                Form1 form = window.Form;
                PictureBox button = form.HideControlsButtonPictureBox;
                // Over image while the pointer is on the button, Up when it leaves; after a click
                // the Show images take their place.
                Window.Raise(button, "OnMouseEnter");
                AssertShows(Resources.HideControlsButtonOver, button);
                Window.Raise(button, "OnMouseLeave");
                AssertShows(Resources.HideControlsButtonUp, button);

                Window.Raise(button, "OnClick");
                Window.Raise(button, "OnMouseEnter");
                AssertShows(Resources.ShowControlsButtonOver, button);
                Window.Raise(button, "OnMouseLeave");
                AssertShows(Resources.ShowControlsButtonUp, button);

                Window.Raise(form.RegNextButtonPictureBox, "OnMouseEnter");
                AssertShows(Resources.NextRegOver, form.RegNextButtonPictureBox);
                Window.Raise(form.RegNextButtonPictureBox, "OnMouseLeave");
                AssertShows(Resources.NextRegUp, form.RegNextButtonPictureBox);
            }
        }
    }
}
