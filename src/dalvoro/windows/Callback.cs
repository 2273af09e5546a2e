/*
 * Declares a single-method contract that maps an object input to an object result.
 */
namespace net.dalvoro.windows {
	public interface Callback {
		object Callback(object input);
	}
}
