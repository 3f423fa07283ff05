/*
 * Wraps Unity's GameObject.FindGameObjectsWithTag as a graph node. Execute reads the tag, runs the
 * search and caches the array in retValue. The result plug reads that cache through ResultGetData,
 * so it sees the array from the latest Execute, or null before the first one.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using System;
using Random=UnityEngine.Random;

namespace MiveRel.GlyphHammer {
  [GlyphSupportsPlug(new Type[] { typeof(string), })]
  [GlyphSupportsSocket(new Type[] { typeof(GameObject), })]
  [GlyphNode("GameObject/FindGameObjectsWithTag", 100, 100, functionSignature="FindGameObjectsWithTag (tag)")]
  public class GlyphGameObjectFindGameObjectsWithTag : GlyphOp {
    // Tooltip String
    //====================================================================================
    public override string GetTooltip() { return "GameObject[] GameObject.FindGameObjectsWithTag(String tag)\r\n\r\nReturns a list of active GameObjects tagged tag. Returns empty array if no GameObject was found.\r\n\r\ntagThe name of the tag to search GameObjects for.\r\n"; }
    //====================================================================================
    public GlyphGameObjectFindGameObjectsWithTag() { }

    // Script Socket tag
    //---------------------------------------------------------
    public string local_tag;

    // dataFieldName ties this socket to local_tag, so while the socket is inactive the field's own
    // value is searched for.
    [GlyphDataSocket(typeof(string), dataFieldName: "local_tag", label: "tag")]
    public GlyphDataSocket tagSocket;


    // Script Socket Result
    //---------------------------------------------------------
    public GameObject[] retValue;

    // arrayConnector is true here, matching the GameObject[] plug type; the single-object
    // FindWithTag node sets it false.
    [GlyphDataPlug(typeof(GameObject[]), "ResultGetData", label: "GameObject", arrayConnector: true, hasPriority: false)]
    public GlyphDataPlug result;


    public override GlyphExecutionPlug[] Execute(object addl = null) {
      // Get Variables
      //---------------------------------------------------------
      if (tagSocket.isItemActive) {
        // An inactive socket skips this read, so local_tag keeps whatever it held before,
        // including a tag read on an earlier Execute.
        local_tag = tagSocket.GetData<string>();
      }



      // Script Execution
      //---------------------------------------------------------
      retValue = GameObject.FindGameObjectsWithTag(local_tag);


      return base.Execute(addl);
    }

    // Returns the cached array rather than searching again.
    public object ResultGetData() {
      return retValue;
    }
  }
}
