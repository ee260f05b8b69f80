using System;

namespace NConsoler
{
  /// <summary>
  /// A default Messager (the part responsible for outputing text).
  /// </summary>
  public class ConsoleMessenger : IMessenger
  {
    /// <summary>
    /// Each message ends up on its own line; callers add no newline.
    /// </summary>
    public void Write(string message)
    {
			Console.WriteLine(message);
    }
  }
} // namespace NConsoler
