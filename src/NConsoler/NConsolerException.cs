/*
 * An exception type for NConsoler whose constructors either wrap an inner exception or build the
 * message from a format string.
 */
using System;

namespace NConsoler
{
  public sealed class NConsolerException : Exception
  {
    public NConsolerException() : base()
    {
    }
    
    public NConsolerException(string message, Exception innerException) : 
      base(message, innerException)
    {
    }
    
    /// <summary>
    /// The arguments fill the message's placeholders through string.Format, so a placeholder with
    /// no matching argument throws a FormatException.
    /// </summary>
    public NConsolerException(string message, params string[] arguments) : 
      base(string.Format(message, arguments))
    {
    }
    
  }
} // namespace NConsoler
