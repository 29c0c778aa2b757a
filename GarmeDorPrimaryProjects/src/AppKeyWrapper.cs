/*
 * Records one key combination: the Ctrl, Shift and Alt states, two keys, and two activation flags.
 */
using System.Windows.Forms;

namespace GarmeDor.PrimaryProjects {
    public class AppKeyWrapper {
        public bool IsCtrlPressed;
        public bool IsShiftPressed;
        public bool IsAltPressed;
        public Keys Key1;
        public Keys Key2;
        public bool Active;
        public bool RequiresActivation;
        /// <summary>
        /// Every flag starts false and both keys start as Keys.None, so a new instance matches no
        /// key.
        /// </summary>
        public AppKeyWrapper() {
            this.IsCtrlPressed = false;
            this.IsShiftPressed = false;
            this.IsAltPressed = false;
            this.Key1 = Keys.None;
            this.Key2 = Keys.None;
            this.Active = false;
            this.RequiresActivation = false;
        }
    }
}
