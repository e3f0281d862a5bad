#:include src/*.cs
#:include stubs/*.cs
// Plays the game's part: builds an owner with one idle state machine per MACHINE argument.
using Cloudburst.Cores.Components;
using RoR2;
using UnityEngine;

var machines = args[1..].Select(n => new EntityStateMachine { customName = n }).ToArray();
var owner = new GameObject(new CharacterBody(), new SetStateOnHurt { idleStateMachine = machines });
var info = new BasicOwnerInfo(owner, args[0]);
Console.WriteLine($"body {info.characterBody} rigidbody {info.rigidbody?.ToString() ?? "none"} machine {Array.IndexOf(machines, info.stateMachine)}");
