using Xunit;

namespace WinFormsApp1.Tests
{
    public class FormTests
    {
        [Fact]
        public void MainWindowOpens()
        {
            using (Form1 form = new Form1())
            {
                Assert.NotNull(form.Controls.Find("listBox1", true).Single());
            }
        }
    }
}
