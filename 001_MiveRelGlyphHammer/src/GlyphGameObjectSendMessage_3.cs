/*
 * Node for GameObject.SendMessage(methodName, options). Execute requires an active GameObject
 * socket, updates the name and SendMessageOptions from their active sockets, calls SendMessage
 * with no argument on the target and then returns base.Execute's result. Fields carry their values
 * across runs, so inactive sockets reuse earlier inputs.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using System;
using Random=UnityEngine.Random;

namespace MiveRel.GlyphHammer {
  [GlyphSupportsPlug(new Type[] { typeof(GameObject), typeof(string), typeof(SendMessageOptions), })]
  [GlyphNode("GameObject/SendMessage", 100, 100, functionSignature="SendMessage (methodName, options)")]
  public class GlyphGameObjectSendMessage_3 : GlyphOp {
    // Tooltip String
    //====================================================================================
    public override string GetTooltip() { return "Void GameObject.SendMessage(String methodName, SendMessageOptions options)\r\n\r\n\r\n\r\nmethodName\r\noptions\r\n"; }
    //====================================================================================
    public GlyphGameObjectSendMessage_3() { }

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

    // dataFieldName points at local_options, the value kept while this socket is inactive.
    [GlyphDataSocket(typeof(SendMessageOptions), dataFieldName: "local_options", label: "options")]
    public GlyphDataSocket optionsSocket;


    public override GlyphExecutionPlug[] Execute(object addl = null) {
      // Get Variables
      //---------------------------------------------------------
      if (_refTargetSocket.isItemActive == false) {
        // Checked before the other reads, so a failed run leaves local_methodName and
        // local_options unchanged.
        throw new GlyphInvalidDataException(_refTargetSocket);
      }
      _refTarget = _refTargetSocket.GetData<GameObject>();
      if (methodNameSocket.isItemActive) {
        // Example: a name read as "Close" stays in local_methodName and is sent again on later
        // runs whose name socket is inactive.
        local_methodName = methodNameSocket.GetData<string>();
      }
      if (optionsSocket.isItemActive) {
        // On a fresh instance with this socket inactive, default(SendMessageOptions) is passed.
        local_options = optionsSocket.GetData<SendMessageOptions>();
      }



      // Script Execution
      //---------------------------------------------------------
      _refTarget.SendMessage( local_methodName, local_options );


      return base.Execute(addl);
    }
  }
}
