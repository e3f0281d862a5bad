#:include src/*.cs
#:include stubs/*.cs
#:package xunit.v3@3.2.2
using Cloudburst.Cores.Components;
using RoR2;
using UnityEngine;
using Xunit;

public class BasicOwnerInfoTests {
	[Fact]
	public void FindsFirstNamedMachine() {
		var first = new EntityStateMachine { customName = "Weapon" };
		var owner = new GameObject(new CharacterBody(), new SetStateOnHurt { idleStateMachine = [first, new() { customName = "Weapon" }] });
		Assert.Same(first, new BasicOwnerInfo(owner, "Weapon").stateMachine);
		Assert.Null(new BasicOwnerInfo(owner, "Slide").stateMachine);
		Assert.Null(new BasicOwnerInfo(null, "Weapon").characterBody);
		Assert.Null(new BasicOwnerInfo(new(new CharacterBody()), "Weapon").stateMachine);
	}
}
