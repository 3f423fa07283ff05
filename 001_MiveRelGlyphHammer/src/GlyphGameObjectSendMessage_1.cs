/*
 * Node for GameObject.SendMessage(methodName, value), delivering one argument to the target's
 * MonoBehaviours. Execute requires an active GameObject socket, refreshes the name and argument
 * from whichever sockets are active, calls SendMessage and returns base.Execute's result. It has
 * no options socket, so the overload's default options apply.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using System;
using Random=UnityEngine.Random;

namespace MiveRel.GlyphHammer {
  [GlyphSupportsPlug(new Type[] { typeof(GameObject), typeof(string), typeof(object), })]
  [GlyphNode("GameObject/SendMessage", 100, 100, functionSignature="SendMessage (methodName, value)")]
  public class GlyphGameObjectSendMessage_1 : GlyphOp {
    // Tooltip String
    //====================================================================================
    public override string GetTooltip() { return "Void GameObject.SendMessage(String methodName, Object value)\r\n\r\nCalls the method named methodName on every MonoBehaviour in this game object.\r\n\r\nmethodNameThe name of the method to call.\r\nvalueAn optional parameter value to pass to the called method.\r\noptionsShould an error be raised if the method doesn't exist on the target object?\r\n"; }
    //====================================================================================
    public GlyphGameObjectSendMessage_1() { }

    // Script Socket _refTarget
    //---------------------------------------------------------
    public GameObject _refTarget;

    [GlyphDataSocket(typeof(GameObject), label: "GameObject", hasPriority: true)]
    public GlyphDataSocket _refTargetSocket;


    // Script Socket methodName
    //---------------------------------------------------------
    public string local_methodName;

    [GlyphDataSocket(typeof(string), dataFieldName: "local_methodName", label: "methodName")]
    public GlyphDataSocket methodNameSocket;


    // Script Socket value
    //---------------------------------------------------------
    public object local_value;

    // This socket lacks a dataFieldName, leaving local_value settable only by the read in Execute.
    [GlyphDataSocket(typeof(object), label: "value")]
    public GlyphDataSocket valueSocket;


    public override GlyphExecutionPlug[] Execute(object addl = null) {
      // Get Variables
      //---------------------------------------------------------
      if (_refTargetSocket.isItemActive == false) {
        // An inactive target socket throws before any message is sent.
        throw new GlyphInvalidDataException(_refTargetSocket);
      }
      _refTarget = _refTargetSocket.GetData<GameObject>();
      if (methodNameSocket.isItemActive) {
        // Skipped when inactive, so the name set by an earlier run or on the field is reused.
        local_methodName = methodNameSocket.GetData<string>();
      }
      if (valueSocket.isItemActive) {
        // If this socket was never active, local_value is null and SendMessage receives null as
        // the argument.
        local_value = valueSocket.GetData<object>();
      }



      // Script Execution
      //---------------------------------------------------------
      _refTarget.SendMessage( local_methodName, local_value );


      return base.Execute(addl);
    }
  }
}
