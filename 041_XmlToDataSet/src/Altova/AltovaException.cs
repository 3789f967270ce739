/*
 * Exception types that carry a message, an inner exception or both, with getter methods that
 * return them; UserException takes only a message.
 */
using System;
using Altova.Xml;


namespace Altova
{
  public class AltovaException : Exception
  {
    public AltovaException( String text )
      : base( text )
    {
    }
    /// <summary>
    /// Passes an empty message, so the wrapped exception is carried only as InnerException.
    /// </summary>
    public AltovaException( Exception other )
      : base( "", other )
    {
    }
    public AltovaException( String text, Exception other )
      : base( text, other )
    {
    }
    public String GetMessage() { return Message; }
    public Exception GetInnerException() { return InnerException; }
  }

  public class UserException : AltovaException
  {
    public UserException( String text )
      : base( text )
    {
    }
  }

}
