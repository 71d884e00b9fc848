/*
 * Pairs an API error code with an optional description, which defaults to an empty string when
 * omitted.
 */
namespace elneLia.Services.Core
{
    public class ApiErrorResult
    {
        public ApiErrorCode ErrorCode { get; set; }

        public string Description { get; set; }

        public ApiErrorResult(ApiErrorCode errorCode, string description = "")
        {
            ErrorCode = errorCode;
            Description = description;
        }
    }
}
