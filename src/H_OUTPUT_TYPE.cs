/// <summary>
/// Output types: default, three PDF variants, two single-pass modes.
/// </summary>
public enum H_OUTPUT_TYPE{
    H_OUTPUT_TYPE_DEFAULT,
    H_PDF_OUTPUT_PORTFOLIO,
    H_PDF_OUTPUT_3D,
    H_PDF_OUTPUT_2D,
    H_SINGLE_PASS_ZSORT,
    H_SINGLE_PASS_NO_HIDDEN_SURFACES
}
