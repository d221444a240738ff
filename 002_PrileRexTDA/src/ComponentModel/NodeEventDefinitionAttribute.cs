/*
 * Attaches event definitions, with an optional message, to methods or classes.
 */
using System;

namespace PrileRex.TDA.ComponentModel
{
  [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class, AllowMultiple = true)]
  public sealed class NodeEventDefinitionAttribute : Attribute
  {
    public NodeEventDefinitionAttribute(NodeEventDefinitionType eventType)
    {
      EventType = eventType;
      // The single-argument form leaves Message null.
      Message     = null;
    }

    public NodeEventDefinitionAttribute(NodeEventDefinitionType eventType, String message)
    {
      EventType = eventType;
      Message      = message;
    }


    public NodeEventDefinitionType EventType { get; }

    public String Message { get; }

  }


}
