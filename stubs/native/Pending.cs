// Stand-in for the native libraries: the pending-exception slot that every SWIG PINVOKE class
// holds. A native error is set here and the wrapper rethrows it after the call returns.
using System;

public class PendingExceptionSlot<TModule> {
  [ThreadStatic] private static Exception pending;

  public static bool Pending {
    get { return pending != null; }
  }

  public static void Set(Exception e) {
    pending = e;
  }

  public static Exception Retrieve() {
    Exception e = pending;
    pending = null;
    return e;
  }

  // Runs a native call: an error becomes the pending exception, which the wrapper rethrows, and the call answers default.
  public static R Run<R>(Func<R> call) {
    try {
      return call();
    } catch (Exception e) {
      Set(e);
      return default(R);
    }
  }
}
