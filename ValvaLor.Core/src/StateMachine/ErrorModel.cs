/*
 * Error flag plus message; Empty builds a fresh non-errored instance on each access.
 */
namespace ValvaLor.Core.StateMachine
{
	public class ErrorModel
	{
		public static ErrorModel Empty => new ErrorModel { IsErrored = false, Message = null };
		public string Message { get; set; }
		public bool IsErrored { get; set; }
	}
}
