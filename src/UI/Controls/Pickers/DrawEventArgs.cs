/*
 * Two read-only event-argument classes each give handlers a Graphics object and a target
 * rectangle, one for drawing text and one for drawing an icon; both values are fixed in the
 * constructor.
 */
using System;

namespace valbeDor.UI.Controls.Pickers {
    public class OwnerDrawTextEventArgs : EventArgs {
        private System.Drawing.Graphics graphics;
        private System.Drawing.Rectangle textRectangle;

        /// <summary>
        /// Rectangle is a struct, so the stored field is a copy; changing the caller's rectangle
        /// afterwards does not change TextRectangle.
        /// </summary>
        public OwnerDrawTextEventArgs(System.Drawing.Graphics graphics, System.Drawing.Rectangle textRectangle) {
            this.graphics = graphics;
            this.textRectangle = textRectangle;
        }

        public System.Drawing.Graphics Graphics { get { return graphics; } }
        public System.Drawing.Rectangle TextRectangle { get { return textRectangle; } }
    }

    public class DrawIconEventArgs : EventArgs {
        private System.Drawing.Graphics graphics;
        private System.Drawing.Rectangle iconRectangle;

        /// <summary>
        /// Graphics is a reference type, so handlers draw through the same object the raiser passed
        /// in.
        /// </summary>
        public DrawIconEventArgs(System.Drawing.Graphics graphics, System.Drawing.Rectangle iconRectangle) {
            this.graphics = graphics;
            this.iconRectangle = iconRectangle;
        }

        public System.Drawing.Graphics Graphics { get { return graphics; } }
        public System.Drawing.Rectangle IconRectangle { get { return iconRectangle; } }
    }

}
