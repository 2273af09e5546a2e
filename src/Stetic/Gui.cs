/*
 * Keeps a one-time initialization flag and looks up Gtk action groups either by type or by name.
 * The type overload forwards the type's full name to the string overload.
 */
using System;
using Gdk;
using Gtk;
namespace Stetic {
        internal class Gui {
                private static bool initialized;
                internal static void Initialize (Gtk.Widget iconRenderer) {
                        if (!initialized) {
                                initialized = true;
                        }
                }
        }
        internal class ActionGroups {
                public static Gtk.ActionGroup GetActionGroup(System.Type type) {
                        // Keys the lookup on the namespace-qualified name, so two types with the
                        // same short name stay distinct.
                        return GetActionGroup (type.FullName);
                }
                public static Gtk.ActionGroup GetActionGroup (string name) {
                        return null;
                }
        }
}
