/*
 * Wraps Unity's GameObject.FindWithTag as a graph node. Execute copies the tag from its socket
 * when active, looks up one GameObject and stores it in retValue, which ResultGetData hands to the
 * result plug. When no object has the tag, retValue becomes null; the plug also returns null until
 * Execute first runs.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using System;
using Random=UnityEngine.Random;

namespace MiveRel.GlyphHammer {
  [GlyphSupportsPlug(new Type[] { typeof(string), })]
  [GlyphSupportsSocket(new Type[] { typeof(GameObject), })]
  [GlyphNode("GameObject/FindWithTag", 100, 100, functionSignature="FindWithTag (tag)")]
  public class GlyphGameObjectFindWithTag : GlyphOp {
    // Tooltip String
    //====================================================================================
    public override string GetTooltip() { return "GameObject GameObject.FindWithTag(String tag)\r\n\r\nReturns one active GameObject tagged tag. Returns null if no GameObject was found.\r\n\r\ntagThe tag to search for.\r\n"; }
    //====================================================================================
    public GlyphGameObjectFindWithTag() { }

    // Script Socket tag
    //---------------------------------------------------------
    public string local_tag;

    [GlyphDataSocket(typeof(string), dataFieldName: "local_tag", label: "tag")]
    public GlyphDataSocket tagSocket;


    // Script Socket Result
    //---------------------------------------------------------
    public GameObject retValue;

    [GlyphDataPlug(typeof(GameObject), "ResultGetData", label: "GameObject", arrayConnector: false, hasPriority: false)]
    public GlyphDataPlug result;


    public override GlyphExecutionPlug[] Execute(object addl = null) {
      // Get Variables
      //---------------------------------------------------------
      if (tagSocket.isItemActive) {
        // Only an active socket overwrites local_tag; otherwise the value from the field or an
        // earlier run is searched for.
        local_tag = tagSocket.GetData<string>();
      }



      // Script Execution
      //---------------------------------------------------------
      retValue = GameObject.FindWithTag(local_tag);


      return base.Execute(addl);
    }

    // Returns the cached reference without searching again, so it can lag behind the scene between
    // Execute calls.
    public object ResultGetData() {
      return retValue;
    }
  }
}
