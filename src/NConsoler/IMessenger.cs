namespace NConsoler
{
  /// <summary>
  /// Provides output to console.
  /// </summary>
  public interface IMessenger
  {
    /// <summary>
    /// Implementations choose where text goes; ConsoleMessenger writes to the console.
    /// </summary>
    void Write(string message);
  }
} // namespace NConsoler
