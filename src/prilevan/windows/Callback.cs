/*
 * Defines a one-method contract that maps any object input to an object result.
 */
namespace net.prilevan.windows {
        public interface Callback {
                object Callback(object input);
        }
}
