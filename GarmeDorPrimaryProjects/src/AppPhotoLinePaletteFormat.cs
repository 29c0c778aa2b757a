/*
 * Holds a PhotoLine palette in memory as a list of colors and a list of color names, each read or
 * replaced through a plain property.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace GarmeDor.PrimaryProjects {
    public class AppPhotoLinePaletteFormat {
        /// <summary>
        /// Both lists start empty and are not linked, so callers must keep each name at the same
        /// index as its color themselves.
        /// </summary>
        private List<Color> _colors;
        private List<String> _colorNames;
        public AppPhotoLinePaletteFormat() {
            this._colors = new List<Color>();
            this._colorNames = new List<string>();
        }
        public List<Color> Colors {
            get {
                return this._colors;
            }
            set {
                this._colors = value;
            }
        }
        public List<String> ColorNames {
            get {
                return this._colorNames;
            }
            set {
                this._colorNames = value;
            }
        }
    }
}
