/*
 * Two choices for when a browser view is shown.
 */
namespace Common.Forms {
    public enum BrowserOptions {
        ShowImmediately, ShowWhenDocumentCompleted
    }
}
