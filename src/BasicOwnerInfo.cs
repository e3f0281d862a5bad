/*
 * Gathers the components of a skill owner's GameObject into one struct when it is built. Lookups
 * run only when the GameObject is present, and the state machine is picked by custom name from the
 * SetStateOnHurt idle list.
 */
using RoR2;
using UnityEngine;

namespace Cloudburst.Cores.Components {
	public partial struct BasicOwnerInfo {
		public GameObject gameObject;
		public CharacterBody characterBody;
		public InputBankTest inputBank;
		public CharacterMotor characterMotor;
		public Rigidbody rigidbody;
		public HealthComponent healthComponent;
		public bool hasEffectiveAuthority;
		public EntityStateMachine stateMachine;
		/// <summary>
		/// Constructor for a basic version of <see cref="OwnerInfo"/>
		/// </summary>
		/// <param name="ownerGameObject">GameObject of the skill's owner</param>
		/// <param name="targetCustomName"><see cref="EntityStateMachine.customName"/> of the owner's stateMachine</param>
		public BasicOwnerInfo(GameObject ownerGameObject, string targetCustomName) : this() {
			gameObject = ownerGameObject;
			// Unity treats a null or destroyed GameObject as false, so every field then keeps the
			// default set by this().
			if (gameObject) {
				characterBody = gameObject.GetComponent<CharacterBody>();
				inputBank = characterBody.inputBank;
				characterMotor = gameObject.GetComponent<CharacterMotor>();
				rigidbody = gameObject.GetComponent<Rigidbody>();
				healthComponent = gameObject.GetComponent<HealthComponent>();
				hasEffectiveAuthority = Util.HasEffectiveAuthority(gameObject);
				// With no SetStateOnHurt, the array is empty and stateMachine stays null.
				var stateArray = characterBody.GetComponent<SetStateOnHurt>()?.idleStateMachine ?? [];
				for (int i = 0; i < stateArray.Length; i++) {
					// The first machine whose customName matches wins; later duplicates are
					// ignored.
					if (stateArray[i].customName == targetCustomName) {
						stateMachine = stateArray[i];
						break;
					}
				}
			}
		}
	}
}
