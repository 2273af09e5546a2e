/*
 * Extends the GTK pixbuf cell renderer with activatable mode and logging. The constructor sets the
 * mode and logs the type name. The size method throws away what the base computed and reports
 * fixed values instead. The activate and click methods log the widget and report true.
 */
using System;
using Gdk;
using Gtk;

namespace net.prilevan.renderer
{
    public class CellRendererImage : Gtk.CellRendererPixbuf
    {
        private readonly String className = typeof(CellRendererImage).Name;

        public CellRendererImage() : base()
        {
            // Activatable mode lets the cell take part in row activation rather than only display
            // an image.
            this.Mode = Gtk.CellRendererMode.Activatable;

            var gtype = GLib.GType.Object;

            net.prilevan.utils.MyLog.W(className, "OnActivate", this.TypeName + ", " + gtype.ToString());
        }

        protected void OnGetSize(Widget widget, ref Rectangle cell_area, out int x_offset, out int y_offset, out int width, out int height)
        {
            net.prilevan.utils.MyLog.W(className, "OnActivate", "GetSize called");
            base.GetSize(widget, ref cell_area, out x_offset, out y_offset, out width, out height);
            // The base results are overwritten: the area becomes 1 by 1 at the origin, and the
            // size becomes 30 by 30 with zero offsets, whatever the row holds.
            cell_area = new Rectangle(0, 0, 1, 1);
            x_offset = 0;
            y_offset = 0;
            width = 30;
            height = 30;
        }

        protected void OnRender(Drawable window, Widget widget, Rectangle background_area, Rectangle cell_area, Rectangle expose_area, Gtk.CellRendererState flags)
        {
            Console.WriteLine("Render called");
        }

        protected bool OnActivate(Event evnt, Gtk.Widget widget, String path, Rectangle background_area, Rectangle cell_area, Gtk.CellRendererState flags)
        {
            net.prilevan.utils.MyLog.W(className, "OnActivate", widget.ToString());
            // Returning true reports the event as handled.
            return true;
        }

        protected bool OnClick(Event evnt, Gtk.Widget widget, String path, Rectangle background_area, Rectangle cell_area, Gtk.CellRendererState flags)
        {
            net.prilevan.utils.MyLog.W(className, "OnClick", widget.ToString());
            return true;
        }
    }
}
