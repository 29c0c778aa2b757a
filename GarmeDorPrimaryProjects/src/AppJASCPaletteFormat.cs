/*
 * Holds a JASC palette in memory: a header, a version string and a list of colors. The color count
 * is not stored but read from the list each time, so it always matches the current list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace GarmeDor.PrimaryProjects {
    public class AppJASCPaletteFormat {
        private String _fileHeader;
        private string _fileVersion;
        private List<Color> _colors;
        public AppJASCPaletteFormat() {
            this._fileHeader = "JASC-PAL";
            // Kept as a string, so the leading zero of "0100" survives, which a number would drop.
            this._fileVersion = "0100";
            this._colors = new List<Color>();
        }
        public string FileHeader {
            get {
                return this._fileHeader;
            }
            set {
                this._fileHeader = value;
            }
        }
        public string FileVersion {
            get {
                return this._fileVersion;
            }
            set {
                this._fileVersion = value;
            }
        }
        /// <summary>
        /// Read-only and derived from the list on each call; after Colors is set to null it returns
        /// 0 instead of throwing, and with three colors added it returns 3.
        /// </summary>
        public int ColorCount {
            get {
                if (this._colors == null) {
                    return 0;
                }
                else {
                    return this._colors.Count;
                }
            }
        }
        public List<Color> Colors {
            get {
                return this._colors;
            }
            set {
                this._colors = value;
            }
        }
    }
}
