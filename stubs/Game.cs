// Stands in for Unity and the game, with only what is called.
using UnityEngine;

namespace UnityEngine {
	public class GameObject {
		Component[] components;
		public GameObject(params Component[] components) {
			this.components = components;
			foreach (var c in components) c.gameObject = this;
		}
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		/// <summary>
		/// Only null gives false here, unlike Unity, where a destroyed object also converts to
		/// false.
		/// </summary>
		public static implicit operator bool(GameObject o) => o != null;
	}
	public class Component {
		public GameObject gameObject;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}
	public class Rigidbody : Component { }
}

namespace RoR2 {
	public class CharacterBody : Component {
		public InputBankTest inputBank => GetComponent<InputBankTest>();
	}
	public class InputBankTest : Component { }
	public class CharacterMotor : Component { }
	public class HealthComponent : Component { }
	public class SetStateOnHurt : Component {
		public EntityStateMachine[] idleStateMachine;
	}
	public class EntityStateMachine : Component {
		public string customName;
	}
	public static class Util {
		public static bool HasEffectiveAuthority(GameObject o) => o;
	}
}
