/*
 * Last node of a function body. It points the caller's output plugs, by index, at its own result
 * sockets, so the caller's outputs read the results on demand.
 */
namespace MiveRel.GlyphHammer
{
    [GlyphNode("Return", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null)]
    public class GlyphNodeFunctionReturn : GlyphNode
    {
        public GlyphExecutionSocket inSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            try
            {
                if (addl.GetType() == typeof(GlyphNodeCall))
                {
                    GlyphNodeCall addlCall = (GlyphNodeCall)addl;
                    for (int x = 0; x < dataSockets.Count; x++)
                    {
                        // This replaces the throwing placeholder from GlyphNodeCall, so reaching a
                        // Return is what makes the call's outputs readable.
                        addlCall.dataPlugs[x].GetData = new GlyphDataPlug.GetDataDelegate(dataSockets[x].GetData);
                    }
                }
                else if (addl.GetType() == typeof(GlyphGetFuncDynamic))
                {
                    GlyphGetFuncDynamic addlCall = (GlyphGetFuncDynamic)addl;
                    for (int x = 0; x < dataSockets.Count; x++)
                    {
                        addlCall.dataPlugs[x].GetData = new GlyphDataPlug.GetDataDelegate(dataSockets[x].GetData);
                    }
                }
            }
            catch
            {
                throw;
            }
            // Returning null ends this execution path in GlyphGraph.Execute.
            return null;
        }
    }
}
