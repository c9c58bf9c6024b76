/*
 * Keeps, by name, a copy of each added control's position or form's size as a Point for later
 * lookup.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

namespace GALSARIA
{
    class Locations
    {
        private Dictionary<string, Point> locations = new Dictionary<string, Point>();

        public Point this[string name]
        {
            // An unknown name throws KeyNotFoundException.
            get { return locations[name]; }
        }

        public void Add(Control control)
        {
            locations.Add(control.Name, control.Location);
        }

        public void Add(string name, Control control)
        {
            locations.Add(name, control.Location);
        }

        public void Add(Form form)
        {
            // Stores the form's size, not its position: X is Width, Y is Height; a repeated name
            // throws.
            locations.Add(form.Name, new Point(form.Width, form.Height));
        }

        public void Add(string name, Form form)
        {
            locations.Add(name, new Point(form.Width, form.Height));
        }

    }
}
