using Copernico;
using Xunit;

namespace Copernico.Tests
{
    public class UnitaTests
    {
        [Fact]
        public void MillimetriEPixelSiConvertonoAllaRisoluzioneDellEtichetta()
        {
            // The rulers, the grid and the print block measure the label in mm at its dpi.
            Assert.Equal(200f, Tools.MMToPX(25.4, 200), 3);
            Assert.Equal(25.4, Tools.PXToMM(200f, 200), 3);
        }
    }
}
