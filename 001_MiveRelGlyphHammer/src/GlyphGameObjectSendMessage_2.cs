/*
 * Node for GameObject.SendMessage(methodName) with no argument. Execute requires an active
 * GameObject socket, takes the method name from its socket when active, invokes SendMessage on the
 * target and then returns base.Execute's result. Options are not exposed, so the overload's
 * default applies.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using System;
using Random=UnityEngine.Random;

namespace MiveRel.GlyphHammer {
  [GlyphSupportsPlug(new Type[] { typeof(GameObject), typeof(string), })]
  [GlyphNode("GameObject/SendMessage", 100, 100, functionSignature="SendMessage (methodName)")]
  public class GlyphGameObjectSendMessage_2 : GlyphOp {
    // Tooltip String
    //====================================================================================
    public override string GetTooltip() { return "Void GameObject.SendMessage(String methodName)\r\n\r\nCalls the method named methodName on every MonoBehaviour in this game object.\r\n\r\nmethodNameThe name of the method to call.\r\nvalueAn optional parameter value to pass to the called method.\r\noptionsShould an error be raised if the method doesn't exist on the target object?\r\n"; }
    //====================================================================================
    public GlyphGameObjectSendMessage_2() { }

    // Script Socket _refTarget
    //---------------------------------------------------------
    public GameObject _refTarget;

    [GlyphDataSocket(typeof(GameObject), label: "GameObject", hasPriority: true)]
    public GlyphDataSocket _refTargetSocket;


    // Script Socket methodName
    //---------------------------------------------------------
    public string local_methodName;

    // dataFieldName links this socket to local_methodName, the fallback used while the socket is
    // inactive.
    [GlyphDataSocket(typeof(string), dataFieldName: "local_methodName", label: "methodName")]
    public GlyphDataSocket methodNameSocket;


    public override GlyphExecutionPlug[] Execute(object addl = null) {
      // Get Variables
      //---------------------------------------------------------
      if (_refTargetSocket.isItemActive == false) {
        // With no active target the node throws, and neither the name read nor the message
        // happens.
        throw new GlyphInvalidDataException(_refTargetSocket);
      }
      _refTarget = _refTargetSocket.GetData<GameObject>();
      if (methodNameSocket.isItemActive) {
        // An inactive name socket reuses local_methodName; on an instance that never had a name
        // assigned, that is null.
        local_methodName = methodNameSocket.GetData<string>();
      }



      // Script Execution
      //---------------------------------------------------------
      _refTarget.SendMessage( local_methodName );


      return base.Execute(addl);
    }
  }
}
