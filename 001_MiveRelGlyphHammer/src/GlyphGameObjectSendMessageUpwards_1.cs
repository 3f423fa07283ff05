/*
 * Node for the two-argument GameObject.SendMessageUpwards(methodName, value). Execute needs an
 * active GameObject socket, refreshes the name and argument from their active sockets, sends the
 * message to the target and its ancestors, then returns base.Execute's result. No options socket
 * exists, so the options choice is left to that overload's own default.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using System;
using Random=UnityEngine.Random;

namespace MiveRel.GlyphHammer {
  [GlyphSupportsPlug(new Type[] { typeof(GameObject), typeof(string), typeof(object), })]
  [GlyphNode("GameObject/SendMessageUpwards", 100, 100, functionSignature="SendMessageUpwards (methodName, value)")]
  public class GlyphGameObjectSendMessageUpwards_1 : GlyphOp {
    // Tooltip String
    //====================================================================================
    public override string GetTooltip() { return "Void GameObject.SendMessageUpwards(String methodName, Object value)\r\n\r\nCalls the method named methodName on every MonoBehaviour in this game object and on every ancestor of the behaviour.\r\n\r\nmethodNameThe name of the method to call.\r\nvalueAn optional parameter value to pass to the called method.\r\noptionsShould an error be raised if the method doesn't exist on the target object?\r\n"; }
    //====================================================================================
    public GlyphGameObjectSendMessageUpwards_1() { }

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

    // No dataFieldName is given, so this socket is the only way local_value is set.
    [GlyphDataSocket(typeof(object), label: "value")]
    public GlyphDataSocket valueSocket;


    public override GlyphExecutionPlug[] Execute(object addl = null) {
      // Get Variables
      //---------------------------------------------------------
      if (_refTargetSocket.isItemActive == false) {
        // Throws before reading the other sockets, so nothing is sent for a node without a target.
        throw new GlyphInvalidDataException(_refTargetSocket);
      }
      _refTarget = _refTargetSocket.GetData<GameObject>();
      if (methodNameSocket.isItemActive) {
        // An inactive name socket keeps the name from the field or from the previous run.
        local_methodName = methodNameSocket.GetData<string>();
      }
      if (valueSocket.isItemActive) {
        // If never read, local_value is null and the method is invoked with a null argument.
        local_value = valueSocket.GetData<object>();
      }



      // Script Execution
      //---------------------------------------------------------
      _refTarget.SendMessageUpwards( local_methodName, local_value );


      return base.Execute(addl);
    }
  }
}
