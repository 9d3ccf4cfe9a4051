/// <summary>
/// Output handler styles numbered 0 to 4, from model through don't-care.
/// </summary>
public enum HOutputHandlerStyle {                       
  HOutputHandlerStyleModel=0,
  HOutputHandlerStyleImage,                       
  HOutputHandlerStyleHardcopy,                    
  HOutputHandlerStyleHTML,                        
  HOutputHandlerStyleDontCare,                    
}
