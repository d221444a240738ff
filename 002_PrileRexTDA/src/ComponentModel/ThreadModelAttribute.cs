using System;

namespace PrileRex.TDA.ComponentModel
{


  /// <summary>
  /// Declares the thread model of a class; subclasses inherit it.
  /// </summary>
  [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
  public sealed class ThreadModelAttribute : Attribute
  {

    public ThreadModelAttribute(ThreadModelType threadModel)
    {
      ThreadModel = threadModel;
    }
    
    public ThreadModelType ThreadModel { get; }

  }

}
