/*
 * Wraps a result with a status and a message; because it starts as Failure with a default result,
 * a response that nothing updates reports failure.
 */
namespace Soldazo.CLSS.BrameRio.UploadDownloadCSR
{
    public class ServiceResponse<T>
    {
        public string Response { get; set; }

        public T Result { get; set; } = default(T);

        public StatusCode StatusCode { get; set; } = StatusCode.Failure;
    }
}
