/// <summary>
/// Hidden line modes numbered 0 to 2: analytic, fast, fake.
/// </summary>
public enum HLRMode {
    AnalyticHiddenLine=0,
    FastHiddenLine,
    FakeHiddenLine=2
}
