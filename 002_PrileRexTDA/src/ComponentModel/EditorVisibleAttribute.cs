/*
 * Field attribute that can be applied several times, each instance holding a visible flag and
 * optional conditions; the one-argument constructor leaves Conditions null.
 */
using System;

namespace PrileRex.TDA.ComponentModel
{

  [AttributeUsage(AttributeTargets.Field, AllowMultiple = true, Inherited = true)]
  public sealed class EditorVisibleAttribute : Attribute
  {

    public EditorVisibleAttribute(Boolean visible)
      : this(visible, null)
    {
    }


    public EditorVisibleAttribute(Boolean visible, params Object[] conditions)
    {
      Visible    = visible;
      Conditions = conditions;
    }

    public Boolean Visible { get; } = true;

    public Object[] Conditions { get; } = null;


  }




}
