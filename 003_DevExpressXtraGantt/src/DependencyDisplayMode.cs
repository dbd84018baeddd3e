/*
 * Whether dependency lines are placed behind or in front of text.
 */
namespace DevExpress.XtraGantt {
    public enum DependencyDisplayMode {
        BehindText,
        InFrontOfText
    }
}
