using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GarmeDor.PrimaryProjects {
    /// <summary>
    /// Base of every window: the last error (never null), the tooltip and the 20x20 image list
    /// that the derived windows' designer code fills, and whether the window finished loading.
    /// </summary>
    public class AppGeneralForm : Form {
        private IContainer baseComponents;
        public AppError error;
        protected ToolTip toolTip1;
        protected ImageList imgListGeneral2020;
        private bool _bInitializationComplete;
        public AppGeneralForm() {
            this.baseComponents = new Container();
            this.toolTip1 = new ToolTip(this.baseComponents);
            this.imgListGeneral2020 = new ImageList(this.baseComponents);
            this.imgListGeneral2020.ColorDepth = ColorDepth.Depth32Bit;
            this.imgListGeneral2020.ImageSize = new Size(20, 20);
            this.imgListGeneral2020.TransparentColor = Color.Transparent;
            this.error = new AppError();
            this._bInitializationComplete = false;
        }
        public AppError Error {
            get {
                return this.error;
            }
        }
        public bool InitializationComplete {
            get {
                return this._bInitializationComplete;
            }
            set {
                this._bInitializationComplete = value;
            }
        }
        protected override void Dispose(bool disposing) {
            if (disposing && this.baseComponents != null) {
                this.baseComponents.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
