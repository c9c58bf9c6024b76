/*
 * Checks that Locations keeps a control's Location by its Name, but keeps a form's Width and
 * Height as a Point.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace GALSARIA.Tests
{
    public class LocationsTests
    {
        [Fact]
        public void RecordsControlPositionsAndFormSizes()
        {
            var locations = new Locations();
            var panel = new Panel { Name = "gamePanel", Location = new Point(12, 120) };
            var form = new Form { Name = "main", Width = 800, Height = 600 };
            locations.Add(panel);
            locations.Add(form);
            Assert.Equal(new Point(12, 120), locations["gamePanel"]);
            // The form entry is 800 by 600, which is its size and not its location.
            Assert.Equal(new Point(800, 600), locations["main"]);
        }
    }
}
