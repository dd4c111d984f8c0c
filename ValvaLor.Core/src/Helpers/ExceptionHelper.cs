/*
 * Receives a caught exception and reads its message, taking no further action.
 */
namespace ValvaLor.Core.Helpers
{
  using System;

  public static class ExceptionHelper
  {
    public static void ProcessException(Exception exc)
    {
      var message = exc.Message;
    }
  }
}
