/*
 * Node for the three-argument GameObject.SendMessageUpwards, which delivers the call to the target
 * and then up through its ancestors. Execute requires an active GameObject socket, refreshes the
 * method name, argument and options from their active sockets, makes the call and returns
 * base.Execute's result. The fields keep their values between runs, so inactive sockets reuse
 * earlier inputs. The _1, _2 and _3 classes cover the shorter overloads under the same node path.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using System;
using Random=UnityEngine.Random;

namespace MiveRel.GlyphHammer {
  [GlyphSupportsPlug(new Type[] { typeof(GameObject), typeof(string), typeof(object), typeof(SendMessageOptions), })]
  [GlyphNode("GameObject/SendMessageUpwards", 100, 100, functionSignature="SendMessageUpwards (methodName, value, options)")]
  public class GlyphGameObjectSendMessageUpwards : GlyphOp {
    // Tooltip String
    //====================================================================================
    public override string GetTooltip() { return "Void GameObject.SendMessageUpwards(String methodName, Object value, SendMessageOptions options)\r\n\r\nCalls the method named methodName on every MonoBehaviour in this game object and on every ancestor of the behaviour.\r\n\r\nmethodNameThe name of the method to call.\r\nvalueAn optional parameter value to pass to the called method.\r\noptionsShould an error be raised if the method doesn't exist on the target object?\r\n"; }
    //====================================================================================
    public GlyphGameObjectSendMessageUpwards() { }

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
        // The target is validated before any other socket is read, so a missing GameObject leaves
        // the other fields as they were.
        throw new GlyphInvalidDataException(_refTargetSocket);
      }
      _refTarget = _refTargetSocket.GetData<GameObject>();
      if (methodNameSocket.isItemActive) {
        local_methodName = methodNameSocket.GetData<string>();
      }
      if (valueSocket.isItemActive) {
        // valueSocket has no dataFieldName, so local_value changes only here; left inactive from
        // the start, it stays null.
        local_value = valueSocket.GetData<object>();
      }
      if (optionsSocket.isItemActive) {
        // Inactive options keep local_options from an earlier run, or default(SendMessageOptions)
        // on a fresh instance.
        local_options = optionsSocket.GetData<SendMessageOptions>();
      }



      // Script Execution
      //---------------------------------------------------------
      _refTarget.SendMessageUpwards( local_methodName, local_value, local_options );


      return base.Execute(addl);
    }
  }
}
