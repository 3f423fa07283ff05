/*
 * Node for the three-argument GameObject.SendMessage. Execute requires an active GameObject
 * socket, refreshes the method name, argument and options from whichever of their sockets are
 * active, and calls SendMessage on the target before base.Execute. Fields hold values between
 * runs, so an inactive socket reuses what the previous run read. Overloads with fewer arguments
 * are separate classes sharing the GameObject/SendMessage node path, told apart by
 * functionSignature.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using System;
using Random=UnityEngine.Random;

namespace MiveRel.GlyphHammer {
  [GlyphSupportsPlug(new Type[] { typeof(GameObject), typeof(string), typeof(object), typeof(SendMessageOptions), })]
  [GlyphNode("GameObject/SendMessage", 100, 100, functionSignature="SendMessage (methodName, value, options)")]
  public class GlyphGameObjectSendMessage : GlyphOp {
    // Tooltip String
    //====================================================================================
    public override string GetTooltip() { return "Void GameObject.SendMessage(String methodName, Object value, SendMessageOptions options)\r\n\r\nCalls the method named methodName on every MonoBehaviour in this game object.\r\n\r\nmethodNameThe name of the method to call.\r\nvalueAn optional parameter value to pass to the called method.\r\noptionsShould an error be raised if the method doesn't exist on the target object?\r\n"; }
    //====================================================================================
    public GlyphGameObjectSendMessage() { }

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

    // Unlike the other sockets, this one names no dataFieldName, so local_value is only ever set
    // from the socket.
    [GlyphDataSocket(typeof(object), label: "value")]
    public GlyphDataSocket valueSocket;


    // Script Socket options
    //---------------------------------------------------------
    public SendMessageOptions local_options;

    [GlyphDataSocket(typeof(SendMessageOptions), dataFieldName: "local_options", label: "options")]
    public GlyphDataSocket optionsSocket;


    public override GlyphExecutionPlug[] Execute(object addl = null) {
      // Get Variables
      //---------------------------------------------------------
      if (_refTargetSocket.isItemActive == false) {
        throw new GlyphInvalidDataException(_refTargetSocket);
      }
      _refTarget = _refTargetSocket.GetData<GameObject>();
      if (methodNameSocket.isItemActive) {
        // Example: a run with methodName active as "Open", then a later run with it inactive,
        // sends "Open" both times.
        local_methodName = methodNameSocket.GetData<string>();
      }
      if (valueSocket.isItemActive) {
        // If the value socket has never been active, local_value is still null and null is passed
        // as the argument.
        local_value = valueSocket.GetData<object>();
      }
      if (optionsSocket.isItemActive) {
        // Without an active options socket, local_options stays at the value it last held,
        // starting from default(SendMessageOptions).
        local_options = optionsSocket.GetData<SendMessageOptions>();
      }



      // Script Execution
      //---------------------------------------------------------
      _refTarget.SendMessage( local_methodName, local_value, local_options );


      return base.Execute(addl);
    }
  }
}
