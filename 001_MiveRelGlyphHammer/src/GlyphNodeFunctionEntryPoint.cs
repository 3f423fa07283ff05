/*
 * First node of a function body. When executed with the calling node as addl, it points its own
 * data plugs at the caller's linked argument sockets, so downstream nodes read arguments on
 * demand. It then continues to its out plug.
 */
namespace MiveRel.GlyphHammer
{
    [GlyphNode("Function/Function Entry Point", 180, 65, 0, 8, 0, 20, 0, false, false, false, true, null,
        showInContextMenu = false,
        advancedNode = false,
        isSingleton = false)]
    public class GlyphNodeFunctionEntryPoint : GlyphOp
    {
        public override string name
        {
            get
            {
                return graph.name;
            }
        }

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            try
            {
                // addl must be non-null because GetType is called on it. Types are compared
                // exactly, so subclasses are not matched.
                if (addl.GetType() == typeof(GlyphNodeCall))
                {
                    GlyphNodeCall addlCall = (GlyphNodeCall)addl;
                    for (int x = 0; x < addlCall.dataSockets.Count; x++)
                    {
                        // An unlinked argument leaves the plug's previous delegate in place.
                        if (addlCall.dataSockets[x].isItemActive)
                        {
                            dataPlugs[x].GetData = new GlyphDataPlug.GetDataDelegate(addlCall.dataSockets[x].GetData);
                        }
                    }
                }
                else if (addl.GetType() == typeof(GlyphGetFuncDynamic))
                {
                    GlyphGetFuncDynamic addlCall = (GlyphGetFuncDynamic)addl;
                    if (addlCall != null && addlCall.dataSockets.Count > 1)
                    {
                        //Have to start at 1 to skip the function ID
                        for (int x = 1; x < addlCall.dataSockets.Count; x++)
                        {
                            if (addlCall.dataSockets[x].isItemActive)
                            {
                                // Dynamic calls use socket 0 for the function ID, so sockets [id,
                                // a, b] map a to plug 0 and b to plug 1.
                                dataPlugs[x - 1].GetData = new GlyphDataPlug.GetDataDelegate(addlCall.dataSockets[x].GetData);
                            }
                        }
                    }

                }
            }
            catch
            {
                throw;
            }
            return base.Execute(addl);
        }
    }
}
