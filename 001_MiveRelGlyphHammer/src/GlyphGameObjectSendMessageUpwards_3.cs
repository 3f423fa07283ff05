/*
 * Node for GameObject.SendMessageUpwards(methodName, options). Execute needs an active GameObject
 * socket and refreshes the name and the SendMessageOptions value from their active sockets. It
 * then sends the argument-less message to the target and its ancestors and returns base.Execute's
 * result. Unlike the three-argument class, it has no value socket.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using System;
using Random=UnityEngine.Random;

namespace MiveRel.GlyphHammer {
  [GlyphSupportsPlug(new Type[] { typeof(GameObject), typeof(string), typeof(SendMessageOptions), })]
  [GlyphNode("GameObject/SendMessageUpwards", 100, 100, functionSignature="SendMessageUpwards (methodName, options)")]
  public class GlyphGameObjectSendMessageUpwards_3 : GlyphOp {
    // Tooltip String
    //====================================================================================
    public override string GetTooltip() { return "Void GameObject.SendMessageUpwards(String methodName, SendMessageOptions options)\r\n\r\n\r\n\r\nmethodName\r\noptions\r\n"; }
    //====================================================================================
    public GlyphGameObjectSendMessageUpwards_3() { }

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


    // Script Socket options
    //---------------------------------------------------------
    public SendMessageOptions local_options;

    [GlyphDataSocket(typeof(SendMessageOptions), dataFieldName: "local_options", label: "options")]
    public GlyphDataSocket optionsSocket;


    public override GlyphExecutionPlug[] Execute(object addl = null) {
      // Get Variables
      //---------------------------------------------------------
      if (_refTargetSocket.isItemActive == false) {
        // Throwing before the other reads keeps local_methodName and local_options from being
        // updated on a failed run.
        throw new GlyphInvalidDataException(_refTargetSocket);
      }
      _refTarget = _refTargetSocket.GetData<GameObject>();
      if (methodNameSocket.isItemActive) {
        // With the name socket inactive, the previous name stays; a name read as "Open" on one run
        // is sent again on the next.
        local_methodName = methodNameSocket.GetData<string>();
      }
      if (optionsSocket.isItemActive) {
        // With the options socket inactive, local_options keeps its last value, which on a fresh
        // instance is default(SendMessageOptions).
        local_options = optionsSocket.GetData<SendMessageOptions>();
      }



      // Script Execution
      //---------------------------------------------------------
      _refTarget.SendMessageUpwards( local_methodName, local_options );


      return base.Execute(addl);
    }
  }
}
