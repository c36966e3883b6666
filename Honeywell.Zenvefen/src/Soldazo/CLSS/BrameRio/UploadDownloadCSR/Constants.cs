/*
 * Holds a date format pattern and message texts for upload and download responses.
 */
namespace Soldazo.CLSS.BrameRio.UploadDownloadCSR
{
    internal static class Constants
    {
        /// <summary>
        /// Day, abbreviated month name and four-digit year, then 24-hour time to the second.
        /// </summary>
        public const string DateTimeFomat = "dd-MMM-yyyy HH:mm:ss";
        public const string FileDoesNotExist = "File does not exist";
        public const string InvalidData = "Data is not proper";
        public const string FailedToDownloadFileFromBlob = "Failed to download from Blob";

    }
}
