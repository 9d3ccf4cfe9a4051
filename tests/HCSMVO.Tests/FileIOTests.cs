/*
 * Checks that the I/O manager routes model reads and writes to registered handlers by file
 * extension, that progress notices reach a notice callback, and that the PDF handler registers
 * itself. The test handlers override the handler types and record each call as text, so assertions
 * compare the filename, the model key and one option value that reached them.
 */
using System.Collections.Generic;
using System.Text;
using Xunit;

public class FileIOTests {
  class XyzInput : HInputHandler {
    public List<string> Calls = new List<string>();
    public override string GetInputName() { return "xyz reader"; }
    public override string GetInputTypesString() { return "xyz"; }
    /// <summary>
    /// Records "none" when no options were passed, else the m_bLocal flag, and always reports
    /// success.
    /// </summary>
    public override HFileIOResult FileInputByKey(string filename, long key, HInputHandlerOptions options) {
      Calls.Add(filename + " " + key + " " + (options == null ? "none" : options.m_bLocal.ToString()));
      return HFileIOResult.HIO_OK;
    }
  }

  class OutWriter : HOutputHandler {
    public List<string> Calls = new List<string>();
    public override string GetOutputName() { return "out writer"; }
    public override HFileIOResult FileOutputByKey(string filename, long key, HOutputHandlerOptions options) {
      Calls.Add(filename + " " + key + " " + (options == null ? "none" : options.m_Window_Width.ToString()));
      // Always reports failure, so the test can see that Write returns the handler's result.
      return HFileIOResult.HIO_Fail;
    }
  }

  class Notices : HIONoticeCallback {
    public List<string> Heard = new List<string>();
    public override void Notice(string notice) { Heard.Add(notice); }
  }

  [Fact]
  public void ModelReadAndWriteReachHandlersByExtension() {
    HBaseModel model = new HBaseModel();
    model.Init();
    HBaseView view = new HBaseView(model);
    HIOManager manager = HDB.GetHIOManager();
    XyzInput input = new XyzInput();
    OutWriter output = new OutWriter();
    manager.RegisterInputHandler("xyz", input);
    manager.RegisterOutputHandler("out", output);
    // Compares native handles, since the returned wrapper need not be the same managed object.
    Assert.Equal(HInputHandler.getCPtr(input).Handle, HInputHandler.getCPtr(manager.GetInputHandler("xyz")).Handle);
    Assert.Contains("xyz", manager.GetInputHandlerTypes());
    Assert.Contains("out", manager.GetOutputHandlerTypes());

    // The handlers receive the model key, which is why each expected call string includes it.
    long key = model.GetModelKey();
    Assert.Equal(HFileIOResult.HIO_OK, model.Read("part.xyz", view));
    HInputHandlerOptions inOptions = new HInputHandlerOptions();
    inOptions.m_bLocal = true;
    model.Read("part.xyz", view, false, inOptions);
    Assert.Equal(new[] { "part.xyz " + key + " none", "part.xyz " + key + " True" }, input.Calls);

    Assert.Equal(HFileIOResult.HIO_Fail, model.Write("part.out", view));
    HOutputHandlerOptions outOptions = new HOutputHandlerOptions();
    outOptions.WindowWidth(640);
    Assert.Equal(640, outOptions.m_Window_Width);
    model.WriteWithOptions("part.out", view, outOptions);
    Assert.Equal(new[] { "part.out " + key + " none", "part.out " + key + " 640" }, output.Calls);

    // With no handler for the extension, both directions report HIO_NotHandled and no handler
    // records a call.
    Assert.Equal(HFileIOResult.HIO_NotHandled, model.Read("part.unknown", view));
    Assert.Equal(HFileIOResult.HIO_NotHandled, model.Write("part.unknown", view));
    // The result text is written into this buffer, given a capacity of 64.
    StringBuilder words = new StringBuilder(64);
    HIOManager.GetFileOutputResultString(HFileIOResult.HIO_NotHandled, words);
    Assert.Equal("not handled", words.ToString());

    // Once the handler is disposed, the manager no longer returns one for its extension.
    input.Dispose();
    output.Dispose();
    Assert.Null(manager.GetInputHandler("xyz"));
  }

  [Fact]
  public void ProgressNoticesReachTheCallback() {
    XyzInput input = new XyzInput();
    OutWriter output = new OutWriter();
    Notices notices = new Notices();
    input.SetInputProgressNoticeCallback(notices);
    output.SetOutputProgressNoticeCallback(notices);
    input.ReportInputProgress("reading");
    output.ReportOutputProgress("writing");
    Assert.Equal(new[] { "reading", "writing" }, notices.Heard);
  }

  [Fact]
  public void PdfHandlerRegistersItsTypes() {
    HIOUtilityPDF pdf = new HIOUtilityPDF();
    pdf.RegisterOutputHandlerTypes();
    Assert.Equal("PDF", pdf.GetOutputName());
    Assert.Equal("pdf", pdf.GetOutputTypesString());
    // Registration ties the very native object behind pdf to the pdf extension in the shared
    // manager.
    Assert.Equal(HOutputHandler.getCPtr(pdf).Handle, HOutputHandler.getCPtr(HDB.GetHIOManager().GetOutputHandler("pdf")).Handle);
    pdf.Dispose();
  }
}
