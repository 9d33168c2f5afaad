// Stand-in for Il2CppInterop's wrapper base type and attributes: no registry here serves the library.
using System;

namespace Il2CppInterop.Runtime.InteropTypes
{
	/// <summary>Base of every wrapper: it holds the pointer of the native object it stands for.</summary>
	public class Il2CppObjectBase
	{
		public Il2CppObjectBase(IntPtr pointer)
		{
			Pointer = pointer;
		}

		public IntPtr Pointer { get; }
	}
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
	// src/ imports this namespace and calls nothing in it; a namespace shows only where it holds a type.
	internal static class NamespaceHolder
	{
	}
}

namespace Il2CppInterop.Runtime.Attributes
{
	// src/ imports this namespace and calls nothing in it; a namespace shows only where it holds a type.
	internal static class NamespaceHolder
	{
	}
}

namespace Il2CppInterop.Common.Attributes
{
	/// <summary>How many places in the game call the method; informational only.</summary>
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
	public class CallerCountAttribute : Attribute
	{
		public CallerCountAttribute(int count)
		{
		}
	}

	/// <summary>Where the game's code refers to the method; informational only.</summary>
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
	public class CachedScanResultsAttribute : Attribute
	{
		public int RefRangeStart;
		public int RefRangeEnd;
		public int XrefRangeStart;
		public int XrefRangeEnd;
		public long MetadataInitTokenRva;
		public long MetadataInitFlagRva;
	}
}
