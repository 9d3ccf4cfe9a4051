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

    // A selection of two keys.
    HSelectionSet selection = new HSelectionSet(view);
    selection.Init();
    selection.Select(model.GetModelKey(), 0, null);
    selection.Select(model.GetBBoxKey(), 0, null);
    Console.WriteLine("selected: " + selection.GetSize() + " (" + selection.GetAt(0) + ", " + selection.GetAt(1) + "), " + selection.GetSelectionItem(selection.GetAt(0)).GetName());

    // An operator drag: press, move with the left button held, release.
    HOpCameraZoom zoom = new HOpCameraZoom(view);
    HEventInfo e = new HEventInfo(view);
    e.SetPoint(HEventType.HE_LButtonDown, 10, 20, 1);
    zoom.OnLButtonDown(e);
    e.SetPoint(HEventType.HE_MouseMove, 30, 40, 1);
    zoom.OnMouseMove(e);
    Console.WriteLine(zoom.GetName() + " started: " + zoom.OperatorStarted() + ", from (" + zoom.GetFirstPoint().x + ", " + zoom.GetFirstPoint().y + ") to (" + zoom.GetNewPoint().x + ", " + zoom.GetNewPoint().y + ")");
    e.SetPoint(HEventType.HE_LButtonUp, 30, 40, 0);
    zoom.OnLButtonUp(e);
    Console.WriteLine(zoom.GetName() + " started after release: " + zoom.OperatorStarted());

    view.Dispose();
    model.Dispose();
    db.Dispose();
  }
}
