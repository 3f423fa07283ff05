/*
 * Offers getter and setter nodes for the hash and name of a UnityEngine.CachedAssetBundle, built
 * like the other property nodes. Every node first checks that its bundle socket is active and
 * throws GlyphInvalidDataException if it is not, then reads the bundle into _refTarget.
 * CachedAssetBundle is a struct, so a setter edits only its own copy and hands that copy on
 * through its result plug before calling base.Execute.
 */
using System;

using UnityEngine;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.CachedAssetBundle)})]
    [GlyphSupportsSocket(new Type[] {typeof(UnityEngine.Hash128)})]
    [	GlyphNode("CachedAssetBundle/Hash", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Hash_Get")]
    public class	 GlyphCachedAssetBundleHash_Get : GlyphNoOp
    {
        // Refilled on each pull of hashPlug, so it only mirrors the last bundle read.
        public		CachedAssetBundle	_refTarget;
        [GlyphDataSocket(typeof(UnityEngine.CachedAssetBundle), true, "CachedAssetBundle", null, false, true, false, hasPriority = true)]
        public		GlyphDataSocket	_refTargetSocket;
		[GlyphDataPlug(typeof(UnityEngine.Hash128), "hash_GetData", true, "hash")]
		public		GlyphDataPlug	hashPlug;

		public	object	hash_GetData()
        {
            if (_refTargetSocket.isItemActive == false)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<CachedAssetBundle>();
            // Returns the Hash128 boxed as object; the boxed value is a copy, detached from
            // _refTarget.
            return	_refTarget.hash;
        }

        public override	string	GetTooltip()
        {
            return	@"hash

Hash128 which is used as the version of the AssetBundle.

";
        }
    }

    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.CachedAssetBundle), typeof(UnityEngine.Hash128)})]
    [	GlyphNode("CachedAssetBundle/Hash", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Hash_Set")]
    public class	 GlyphCachedAssetBundleHash : GlyphOp
    {
        public		CachedAssetBundle	_refTarget;
        [GlyphDataSocket(typeof(UnityEngine.CachedAssetBundle), true, "CachedAssetBundle", null, false, true, false, hasPriority = true)]
        public		GlyphDataSocket	_refTargetSocket;
        // Boxes the edited struct, so each caller receives a separate snapshot of the bundle.
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(CachedAssetBundle), "ResultGetData", true, "CachedAssetBundle")]
        public GlyphDataPlug result;
        public		UnityEngine.Hash128	local_hash;
        // Unlike nameSocket, this attribute passes null where the other setters give the name of
        // their local field.
        [GlyphDataSocket(typeof(UnityEngine.Hash128), true, "hash", null, false, true, false)]
        public		GlyphDataSocket	hashSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (_refTargetSocket.isItemActive == false)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<CachedAssetBundle>();
            // When hashSocket is inactive, local_hash keeps its previous value, default(Hash128)
            // if it was never assigned.
            if (hashSocket.isItemActive == true)
                local_hash = hashSocket.GetData<UnityEngine.Hash128>();
            // Changes only the copy in _refTarget; the bundle the upstream node holds keeps its
            // old hash.
            _refTarget.hash = local_hash;
            return	base.Execute(addl);
        }

        public override	string	GetTooltip()
        {
            return	@"hash

Hash128 which is used as the version of the AssetBundle.

";
        }
    }

    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.CachedAssetBundle)})]
    [GlyphSupportsSocket(new Type[] {typeof(System.String)})]
    [	GlyphNode("CachedAssetBundle/Name", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Name_Get")]
    public class	 GlyphCachedAssetBundleName_Get : GlyphNoOp
    {
        public		CachedAssetBundle	_refTarget;
        [GlyphDataSocket(typeof(UnityEngine.CachedAssetBundle), true, "CachedAssetBundle", null, false, true, false, hasPriority = true)]
        public		GlyphDataSocket	_refTargetSocket;
		[GlyphDataPlug(typeof(System.String), "name_GetData", true, "name")]
		public		GlyphDataPlug	namePlug;

		public	object	name_GetData()
        {
            if (_refTargetSocket.isItemActive == false)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<CachedAssetBundle>();
            // Returns whatever string the struct holds, null included, since nothing here replaces
            // a missing name.
            return	_refTarget.name;
        }

        public override	string	GetTooltip()
        {
            return	@"name

AssetBundle name which is used as the customized cache path.

";
        }
    }

    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.CachedAssetBundle), typeof(System.String)})]
    [	GlyphNode("CachedAssetBundle/Name", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Name_Set")]
    public class	 GlyphCachedAssetBundleName : GlyphOp
    {
        public		CachedAssetBundle	_refTarget;
        [GlyphDataSocket(typeof(UnityEngine.CachedAssetBundle), true, "CachedAssetBundle", null, false, true, false, hasPriority = true)]
        public		GlyphDataSocket	_refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(CachedAssetBundle), "ResultGetData", true, "CachedAssetBundle")]
        public GlyphDataPlug result;
        public		System.String	local_name;
        [GlyphDataSocket(typeof(System.String), true, "name", "local_name")]
        public		GlyphDataSocket	nameSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (_refTargetSocket.isItemActive == false)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<CachedAssetBundle>();
            // If nameSocket is inactive and local_name was never assigned, the line below writes
            // null into the name.
            if (nameSocket.isItemActive == true)
                local_name = nameSocket.GetData<System.String>();
            _refTarget.name = local_name;
            return	base.Execute(addl);
        }

        public override	string	GetTooltip()
        {
            return	@"name

AssetBundle name which is used as the customized cache path.

";
        }
    }
}
