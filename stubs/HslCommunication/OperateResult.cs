// Stand-in for the HslCommunication library, which is not served here: the result of an
// exchange with a device, as the program reads it.
namespace HslCommunication
{
    public class OperateResult
    {
        public OperateResult()
        {
        }

        public OperateResult(string message)
        {
            Message = message;
        }

        public bool IsSuccess { get; set; }

        public string Message { get; set; }

        public string ToMessageShowString()
        {
            return Message;
        }
    }

    public class OperateResult<T> : OperateResult
    {
        public OperateResult(string message) : base(message)
        {
        }

        public OperateResult(T content)
        {
            IsSuccess = true;
            Content = content;
        }

        public T Content { get; set; }
    }
}
