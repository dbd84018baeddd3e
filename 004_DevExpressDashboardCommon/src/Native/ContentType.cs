/*
 * Describes parts of content as distinct bit values, so they combine with bitwise OR; Empty is
 * zero.
 */
namespace DevExpress.DashboardCommon.Native {
    public enum ContentType {
        Empty = 0,
        ViewModel = 1 << 0,
        ActionModel = 1 << 1,
        CompleteDataSource = 1 << 2,
        PartialDataSource = 1 << 3,
        CaptionViewModel = 1 << 4,
        ConditionalFormattingModel = 1 << 5,
        ClearLocalCache = 1 << 6,
        /// <summary>
        /// Bits 1, 4, 16 and 32 sum to 53; FullContent adds ActionModel's 2 to give 55.
        /// </summary>
        FullContentNoActionModel = ViewModel | CompleteDataSource | CaptionViewModel | ConditionalFormattingModel,
        FullContent = FullContentNoActionModel | ActionModel
    }
}
