/*
 * Event delegate signature pairing a sender object with ProgressEventArgs.
 */
namespace Selriro.Core
{
    public delegate void ChangeHandler(object sender, ProgressEventArgs e);
}
