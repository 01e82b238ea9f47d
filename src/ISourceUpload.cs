/*
 * Declares a contract for uploading from an online device to a path given as a string.
 */
namespace PELTELOR.ElreVia.OnlineCommands
{
    [PELTELOR.ElreVia.Core.Components.ReleasedInterface]
    public interface ISourceUpload
    {
        /// <summary>
        /// Takes the online device and the path for the upload as the string stPathForUpload.
        /// </summary>
        void UploadWithParameters(
            PELTELOR.ElreVia.Core.Online.IOnlineDevice10 online,
            string stPathForUpload);

    }
}
