/*
 * Node for the one-argument GameObject.SendMessageUpwards(methodName), which sends a message with
 * no argument to the target and its ancestors. Execute requires an active GameObject socket, takes
 * the method name from its socket when active, makes the call and then returns base.Execute's
 * result.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using System;
using Random=UnityEngine.Random;

namespace MiveRel.GlyphHammer {
  [GlyphSupportsPlug(new Type[] { typeof(GameObject), typeof(string), })]
  [GlyphNode("GameObject/SendMessageUpwards", 100, 100, functionSignature="SendMessageUpwards (methodName)")]
  public class GlyphGameObjectSendMessageUpwards_2 : GlyphOp {
    // Tooltip String
    //====================================================================================
    public override string GetTooltip() { return "Void GameObject.SendMessageUpwards(String methodName)\r\n\r\nCalls the method named methodName on every MonoBehaviour in this game object and on every ancestor of the behaviour.\r\n\r\nmethodNameThe name of the method to call.\r\nvalueAn optional parameter value to pass to the called method.\r\noptionsShould an error be raised if the method doesn't exist on the target object?\r\n"; }
    //====================================================================================
    public GlyphGameObjectSendMessageUpwards_2() { }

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


    public override GlyphExecutionPlug[] Execute(object addl = null) {
      // Get Variables
      //---------------------------------------------------------
      if (_refTargetSocket.isItemActive == false) {
        // A missing target stops Execute here, so no message is sent and base.Execute is not
        // reached.
        throw new GlyphInvalidDataException(_refTargetSocket);
      }
      _refTarget = _refTargetSocket.GetData<GameObject>();
      if (methodNameSocket.isItemActive) {
        // When the socket is inactive, local_methodName keeps its earlier value, which is null if
        // no value was ever assigned.
        local_methodName = methodNameSocket.GetData<string>();
      }



      // Script Execution
      //---------------------------------------------------------
      _refTarget.SendMessageUpwards( local_methodName );


      return base.Execute(addl);
    }
  }
}
