using System;

// Starts a database, a model and a view over the native library (here its stand-in) and prints
// what comes back.
public static class Program {
  public static void Main() {
    HDB db = new HDB();
    db.Init();
    HDB.SetDriverType("opengl");
    Console.WriteLine("driver: " + HDB.GetDriverType() + ", unique ids: " + HDB.GetUniqueID() + ", " + HDB.GetUniqueID());

    HBaseModel model = new HBaseModel();
    model.Init();
    Console.WriteLine("model key: " + model.GetModelKey() + ", include key: " + model.GetModelIncludeKey() + ", bbox key: " + model.GetBBoxKey());

    HBaseView view = new HBaseView(model);
    Console.WriteLine("view: " + (HBaseView.getCPtr(view).Handle != IntPtr.Zero));

    view.Dispose();
    model.Dispose();
    db.Dispose();
  }
}
