/*
 * Holds a GIMP palette in memory as a header, a palette name, a column value kept as text, and two
 * parallel lists of colors and color names. The class does no reading or writing itself; other
 * code fills and reads it through plain get/set properties that store and return the fields
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace GarmeDor.PrimaryProjects {
    public class AppGIMPPaletteFormat {
        /// <summary>
        /// Public, static and not readonly, so one value is shared by every instance and any code
        /// can reassign it.
        /// </summary>
        public static string GIMP_PALETTE_NAME_IDENTIFIER = "Name:";
        private string _fileHeader; // header must be 'GIMP Palette'
        private string _paletteName; // name of the palete '# Palette Name: Test'
        private string _columns; // this reflects color rows in image editor '# Columns: 0'
        /// <summary>
        /// Colors and ColorNames are separate lists, and nothing here keeps their counts equal, so
        /// pairing a name with a color by index is up to the callers.
        /// </summary>
        private List<Color> _colors;
        private List<string> _colorNames;
        /// <summary>
        /// Every string field starts non-null and both lists start empty, so a new instance can be
        /// read safely until a setter stores null.
        /// </summary>
        public AppGIMPPaletteFormat() {
            this._fileHeader = "GIMP Palette";
            this._paletteName = string.Empty;
            this._columns = string.Empty;
            this._colors = new List<Color>();
            this._colorNames = new List<string>();
        }
        public string FileHeader {
            get {
                return this._fileHeader;
            }
            set {
                this._fileHeader = value;
            }
        }
        public string PaletteName {
            get {
                return this._paletteName;
            }
            set {
                this._paletteName = value;
            }
        }
        /// <summary>
        /// The getter returns the live list, so a caller's Add or Remove changes this instance
        /// directly, while the setter replaces the whole reference.
        /// </summary>
        public List<Color> Colors {
            get {
                return this._colors;
            }
            set {
                this._colors = value;
            }
        }
        public List<string> ColorNames {
            get {
                return this._colorNames;
            }
            set {
                this._colorNames = value;
            }
        }
        public String Columns {
            get {
                return this._columns;
            }
            set {
                this._columns = value;
            }
        }
    }
}
