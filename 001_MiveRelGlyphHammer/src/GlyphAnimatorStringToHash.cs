/*
 * Converts a string into the integer id Animator uses for parameters. Execute takes the name from
 * its socket when active and stores the hash in retValue. The result plug reads that stored value
 * later. No Animator instance is needed because the hash is a static call.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;

    [GlyphSupportsPlug( new System.Type[]{typeof(string)} )]
    [GlyphSupportsSocket( new System.Type[]{typeof(int)} )]
    [GlyphNode( "Animation/Animator/StringToHash",100,100,0,8,0,20,0,false,false,false,true, null, functionSignature="StringToHash (name)")]
    public class GlyphAnimatorStringToHash : GlyphOp
    {
        public string local_name;
        [GlyphDataSocket(typeof(string), true, "name", "local_name")]
        public GlyphDataSocket nameSocket;

        // Holds the hash between Execute and ResultGetData. Until Execute runs it is 0, and
        // afterwards it keeps the last computed hash.
        public int retValue;
        [GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32")]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if( nameSocket.isItemActive)
            {
                local_name = nameSocket.GetData<string>();
            }
            
            // Because the result is stored here, the result plug reflects this Execute rather than
            // computing the hash on demand.
            retValue = UnityEngine.Animator.StringToHash(local_name);
            return base.Execute(addl);
        }
        // Returns the cached retValue boxed as object and does not recompute it, so any read must
        // follow an Execute.
        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return @"Int Animator.StringToHash(String name)

Generates an parameter id from a string.

nameThe string to convert to Id.
";
        }
    }
}
