using System;
using Dalnezo.Xml;


namespace Dalnezo
{
  public class DalnezoException : Exception
  {
    public DalnezoException( String text )
      : base( text )
    {
    }
    /// <summary>
    /// Wraps another exception with an empty message, so the useful text comes from the inner
    /// exception.
    /// </summary>
    public DalnezoException( Exception other )
      : base( "", other )
    {
    }
    public DalnezoException( String text, Exception other )
      : base( text, other )
    {
    }
    /// <summary>
    /// Accessors mirror Message and InnerException under method names.
    /// </summary>
    public String GetMessage() { return Message; }
    public Exception GetInnerException() { return InnerException; }
  }

  public class UserException : DalnezoException
  {
    public UserException( String text )
      : base( text )
    {
    }
  }

}
