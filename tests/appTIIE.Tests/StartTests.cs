using Xunit;

namespace appTIIE.Tests
{
    public class StartTests
    {
        [Fact]
        public void FileModeShowsTheDefaultValues()
        {
            using (App app = new App(0))
            {
                Assert.Equal(1520m, app.Value("nudStart"));
                Assert.Equal(0.25m, app.Value("nudOffsetCurrent"));
                Assert.True(app.Checked("rdbLAC_Open"));
                Assert.Equal("12000", app.Text("lblCodigoProduto"));
            }
        }
    }
}
