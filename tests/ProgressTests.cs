using Xunit;

namespace ExcelXpress2007.Tests
{
    public class ProgressTests
    {
        [Fact]
        public void SliderAndTimesFollowThePlayer()
        {
            using (Window window = new Window())
            {
                Form1 form = window.Form;
                form.Player1.Ctlcontrols.currentPosition = 30;
                form.Player1.currentMedia.duration = 120;
                // 30 of 120 seconds is a quarter of the 1000-pixel track (the 1017 panel less the
                // 17-pixel slider), so Left is 250.
                Window.Raise(form.MovieTimer, "OnTick");
                Assert.Equal(250, form.MovieSliderButton.Left);
                Assert.Equal("00:30", form.CurrentTimeText.Text);
                Assert.Equal("02:00", form.TotalTimeText.Text);

                // A zero duration must reset the slider and the time, not fail on the division.
                form.Player1.currentMedia.duration = 0;
                Window.Raise(form.MovieTimer, "OnTick");
                Assert.Equal(0, form.MovieSliderButton.Left);
                Assert.Equal("00:00", form.CurrentTimeText.Text);
            }
        }
    }
}
