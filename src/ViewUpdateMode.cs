/// <summary>
/// View updates happen on demand, continuously, or deferred.
/// </summary>
public enum ViewUpdateMode {
   OnDemand,
   Continuous,
   Deferred
}
