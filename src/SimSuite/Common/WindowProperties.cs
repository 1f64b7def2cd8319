/*
 * Stores a window's position, size and maximized flag for XML, defaulting to 800 by 600 at (10,
 * 10).
 */
using System;
using System.Xml.Serialization;
using System.Drawing;

namespace Brirevik.SimSuite.Common
{
    [Serializable]
    public class WindowProperties
    {
        public Point Location = new Point(10, 10);
        public Size Size = new Size(800, 600);

        [XmlAttribute]
        public bool Maximized = false;
    }
}
