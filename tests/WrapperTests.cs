/*
 * Checks that each wrapper over the ST.StateMachines native classes runs the right native method
 * on its own object, in the order called, and hands back what that method gives. Every test sets
 * native bodies with SetBody and then compares NativeRuntime.Calls, the log of native calls,
 * against the exact sequence expected. Native objects made with New run no constructor and log
 * nothing, so the log holds only the calls the wrappers make. Because the runtime and its log are
 * shared static state, the tests run one at a time and each starts from a reset.
 */
using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using ST.StateMachines.Domain;
using ST.StateMachines.FrameworksAndDrivers;
using Xunit;
using Pairs = Il2CppSystem.Collections.Generic.List<Il2CppSystem.ValueTuple<ST.StateMachines.FrameworksAndDrivers.NodeAsset, ST.StateMachines.FrameworksAndDrivers.NextStateDeterminantAsset>>;

namespace ST.StateMachines.FrameworksAndDrivers.Tests;

// The stand-in runtime is shared, so these tests stay in one class, which xunit runs one at a time.
public class WrapperTests
{
	/// <summary>
	/// xunit builds a new instance for each test, so this Reset runs before every test and clears
	/// the log and every body the last test set; classes added by DefineClass stay defined.
	/// </summary>
	public WrapperTests() => NativeRuntime.Reset();

	[Fact]
	public void CommentNodeKeepsItsDeterminantInTheNativeField()
	{
		var determinant = new INextStateDeterminant(NativeRuntime.New("INextStateDeterminant"));
		var node = new CommentNode(determinant);

		// Exactly one call is expected: the wrapper's constructor runs the native .ctor on its new
		// object, and the determinant made by New adds nothing.
		Assert.Equal([(node.Pointer, "CommentNode..ctor")], NativeRuntime.Calls);
		Assert.Equal(determinant.Pointer, node._nextStateDeterminant.Pointer);
		var other = new INextStateDeterminant(NativeRuntime.New("INextStateDeterminant"));
		// Setting the field writes the pointer into the native slot, and null reads back as null
		// rather than as a wrapper over zero.
		node._nextStateDeterminant = other;
		Assert.Equal(other.Pointer, node._nextStateDeterminant.Pointer);
		node._nextStateDeterminant = null;
		Assert.Null(node._nextStateDeterminant);
	}

	[Fact]
	public unsafe void CommentNodeRunsItsNativeMethodsAndReturnsTheNativeAnswers()
	{
		var received = new List<float>();
		// The body reads slot 0 as a pointer to a float, so the list shows the value that actually
		// crossed over.
		NativeRuntime.SetBody("CommentNode", "Evaluate", (_, args) => { received.Add(*(float*)args[0]); return *(float*)args[0] > 0; });
		bool answer = false;
		string[] queries = ["CanSayNextSentence", "DoesPlayerSubmit", "NeedSkipAnimation", "ShouldAutoPlay", "AnimationWait"];
		foreach (string query in queries)
			NativeRuntime.SetBody("CommentNode", query, (_, _) => answer);
		// With a null determinant, the plain .ctor stores zero into _nextStateDeterminant.
		var node = new CommentNode(null);

		node.Start();
		Assert.True(node.Evaluate(0.25f));
		Assert.False(node.Evaluate(0f));
		node.End();
		node.Say();
		Assert.Equal([0.25f, 0f], received);
		Assert.Equal([(node.Pointer, "CommentNode..ctor"), (node.Pointer, "CommentNode.Start"), (node.Pointer, "CommentNode.Evaluate"), (node.Pointer, "CommentNode.Evaluate"), (node.Pointer, "CommentNode.End"), (node.Pointer, "CommentNode.Say")], NativeRuntime.Calls);

		Func<bool>[] asked = [node.CanSayNextSentence, node.DoesPlayerSubmit, node.NeedSkipAnimation, node.ShouldAutoPlay, node.AnimationWait];
		// Both true and false are checked, so a wrapper that ignored the native result and
		// returned a constant would fail one round.
		foreach (bool expected in new[] { true, false })
		{
			answer = expected;
			// The log is cleared each round so it holds only the five queries, in the same order
			// as queries.
			NativeRuntime.Calls.Clear();
			Assert.All(asked, ask => Assert.Equal(expected, ask()));
			Assert.Equal(Array.ConvertAll(queries, query => (node.Pointer, "CommentNode." + query)), NativeRuntime.Calls);
		}
	}

	[Fact]
	public unsafe void WaitCharacterInputRunsNativelyAndMovesToTheNativeNextNode()
	{
		var received = new List<float>();
		NativeRuntime.SetBody("WaitCharacterInput", "Evaluate", (_, args) => { received.Add(*(float*)args[0]); return *(float*)args[0] > 0; });
		IntPtr next = NativeRuntime.New("INode");
		NativeRuntime.SetBody("WaitCharacterInput", "MoveNextNode", (_, _) => next);
		var wait = new WaitCharacterInput();
		wait.Start();
		Assert.True(wait.Evaluate(0.5f));
		Assert.False(wait.Evaluate(-1f));
		wait.End();

		Assert.Equal([0.5f, -1f], received);
		// The returned wrapper holds the same pointer the body gave, not a copy of the object.
		Assert.Equal(next, wait.MoveNextNode().Pointer);
		Assert.Equal([(wait.Pointer, "WaitCharacterInput..ctor"), (wait.Pointer, "WaitCharacterInput.Start"), (wait.Pointer, "WaitCharacterInput.Evaluate"), (wait.Pointer, "WaitCharacterInput.Evaluate"), (wait.Pointer, "WaitCharacterInput.End"), (wait.Pointer, "WaitCharacterInput.MoveNextNode")], NativeRuntime.Calls);
	}

	[Fact]
	public void NodeAssetCreatesItsNodeThroughTheDerivedNativeClass()
	{
		IntPtr created = NativeRuntime.New("CommentNode");
		NativeRuntime.DefineClass("TalkNodeAsset", "NodeAsset");
		NativeRuntime.SetBody("TalkNodeAsset", "CreateNode", (_, _) => created);
		var asset = new NodeAsset(NativeRuntime.New("TalkNodeAsset"));

		Assert.Equal(created, asset.CreateNode().Pointer);
		// The call is logged under TalkNodeAsset, so VirtualMethod found the override that SetBody
		// declared on the derived class instead of NodeAsset.CreateNode, whose abstract body
		// throws.
		Assert.Equal([(asset.Pointer, "TalkNodeAsset.CreateNode")], NativeRuntime.Calls);
	}

	[Fact]
	public void DeterminantAssetCreatesItsDeterminantThroughTheDerivedNativeClass()
	{
		IntPtr created = NativeRuntime.New("INextStateDeterminant");
		NativeRuntime.DefineClass("AfterInputDeterminantAsset", "NextStateDeterminantAsset");
		NativeRuntime.SetBody("AfterInputDeterminantAsset", "CreateNextStateDeterminant", (_, _) => created);
		var asset = new NextStateDeterminantAsset(NativeRuntime.New("AfterInputDeterminantAsset"));

		Assert.Equal(created, asset.CreateNextStateDeterminant().Pointer);
		Assert.Equal([(asset.Pointer, "AfterInputDeterminantAsset.CreateNextStateDeterminant")], NativeRuntime.Calls);
	}

	[Fact]
	public unsafe void NodeListIsAllocatedAsANativeNodeListAndConstructed()
	{
		var list = new NodeList();

		// The first word of a native object's header is its class pointer, so this proves which
		// class was allocated.
		Assert.Equal(IL2CPP.GetIl2CppClass("ST.StateMachines.FrameworksAndDrivers.dll", "ST.StateMachines.FrameworksAndDrivers", "NodeList"), *(IntPtr*)list.Pointer);
		Assert.Equal([(list.Pointer, "NodeList..ctor")], NativeRuntime.Calls);
	}

	[Fact]
	public void StateMachineAssetHoldsItsNativeAssetsAndInitializesTheNativeStateMachine()
	{
		IntPtr machine = NativeRuntime.New("StateMachine");
		NativeRuntime.SetBody("StateMachineAsset", "Initialize", (_, _) => machine);
		NativeRuntime.DefineClass("PairList", null);
		var pairs = new Pairs(NativeRuntime.New("PairList"));
		var asset = new StateMachineAsset();

		// The object's field slots start zeroed, and the plain no-argument .ctor stores nothing,
		// so assets begins as null.
		Assert.Null(asset.assets);
		asset.assets = pairs;
		Assert.Equal(pairs.Pointer, asset.assets.Pointer);
		asset.assets = null;
		Assert.Null(asset.assets);
		Assert.Equal(machine, asset.Initialize().Pointer);
		Assert.Equal([(asset.Pointer, "StateMachineAsset..ctor"), (asset.Pointer, "StateMachineAsset.Initialize")], NativeRuntime.Calls);
	}

	[Fact]
	public void NativeErrorsAreRaisedMissingObjectsThrowAndNoNativeObjectComesBackAsNull()
	{
		var node = new CommentNode(null);
		NativeRuntime.Calls.Clear();
		// These wrappers hold IntPtr.Zero and throw NullReferenceException while the log stays
		// empty, so the null check happens before any native call.
		Assert.Throws<NullReferenceException>(new CommentNode(IntPtr.Zero).Say);
		Assert.Throws<NullReferenceException>(() => new WaitCharacterInput(IntPtr.Zero).MoveNextNode());
		Assert.Throws<NullReferenceException>(() => new StateMachineAsset(IntPtr.Zero).assets = null);
		Assert.Empty(NativeRuntime.Calls);

		NativeRuntime.DefineClass("EmptyNodeAsset", "NodeAsset");
		// A body that returns null makes Invoke return IntPtr.Zero, which the wrapper gives back
		// as null.
		NativeRuntime.SetBody("EmptyNodeAsset", "CreateNode", (_, _) => null);

		Assert.Null(node._nextStateDeterminant);
		Assert.Null(new WaitCharacterInput().MoveNextNode());
		Assert.Null(new NodeAsset(NativeRuntime.New("EmptyNodeAsset")).CreateNode());
		// Initialize has no body after Reset; its plain body for an object result returns none.
		Assert.Null(new StateMachineAsset().Initialize());

		// Every native method throws, and every wrapper call raises that as Il2CppException with its message.
		(string Class, string[] Methods)[] natives = [("CommentNode", [".ctor", "Start", "Evaluate", "End", "Say", "CanSayNextSentence", "DoesPlayerSubmit", "NeedSkipAnimation", "ShouldAutoPlay", "AnimationWait"]),
			("WaitCharacterInput", [".ctor", "Start", "Evaluate", "End", "MoveNextNode"]), ("NodeAsset", [".ctor", "CreateNode"]),
			("NextStateDeterminantAsset", [".ctor", "CreateNextStateDeterminant"]), ("NodeList", [".ctor"]), ("StateMachineAsset", [".ctor", "Initialize"])];
		// failed is filled in the same order as calls below, so the final comparison also checks
		// that each message came from the right method.
		var failed = new List<string>();
		foreach (var (cls, methods) in natives)
			foreach (string method in methods)
			{
				string message = cls + "." + method + " failed";
				failed.Add(message);
				NativeRuntime.SetBody(cls, method, (_, _) => throw new InvalidOperationException(message));
			}
		// This wrapper and node are made before the throwing bodies matter for them, through New
		// or earlier, so only the calls listed below reach a failing method.
		var wait = new WaitCharacterInput(NativeRuntime.New("WaitCharacterInput"));
		Action[] calls = [() => new CommentNode(null), node.Start, () => node.Evaluate(1f), node.End, node.Say,
			() => node.CanSayNextSentence(), () => node.DoesPlayerSubmit(), () => node.NeedSkipAnimation(), () => node.ShouldAutoPlay(), () => node.AnimationWait(),
			() => new WaitCharacterInput(), wait.Start, () => wait.Evaluate(1f), wait.End, () => wait.MoveNextNode(),
			() => new NodeAsset(), () => new NodeAsset(NativeRuntime.New("NodeAsset")).CreateNode(),
			() => new NextStateDeterminantAsset(), () => new NextStateDeterminantAsset(NativeRuntime.New("NextStateDeterminantAsset")).CreateNextStateDeterminant(),
			() => new NodeList(), () => new StateMachineAsset(), () => new StateMachineAsset(NativeRuntime.New("StateMachineAsset")).Initialize()];
		// Each native throw becomes a native Exception object whose _message field holds the text;
		// RaiseExceptionIfNecessary reads it back, so each message must match its method.
		Assert.Equal(failed, Array.ConvertAll(calls, call => Assert.Throws<Il2CppException>(call).Message));
	}
}
