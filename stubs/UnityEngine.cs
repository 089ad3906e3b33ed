// Stand-in for the Unity engine: only the members that src/, stubs/VungleAds.cs, the example and the tests use.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public enum RuntimePlatform { IPhonePlayer, Android, WindowsPlayer }

	public static class Application {
		public static RuntimePlatform platform;
	}

	public static class Debug {
		public static void Log( object message ){
			Console.WriteLine( message );
		}
	}

	public class MonoBehaviour {
		public GameObject gameObject;

		public T GetComponent<T>() where T : MonoBehaviour {
			return gameObject.GetComponent<T>();
		}
	}

	public class GameObject {
		static List<GameObject> s_objects = new List<GameObject>();
		string m_name;
		List<MonoBehaviour> m_components = new List<MonoBehaviour>();

		public GameObject( string name ){
			m_name = name;
			s_objects.Add( this );
		}

		public static GameObject Find( string name ){
			return s_objects.FindLast( o => o.m_name == name );
		}

		public T AddComponent<T>() where T : MonoBehaviour, new(){
			T component = new T();
			component.gameObject = this;
			m_components.Add( component );
			return component;
		}

		public T GetComponent<T>() where T : MonoBehaviour {
			return (T)m_components.Find( c => c is T );
		}

		/// <summary>
		/// Unlike Unity, this stub finds only public methods and silently skips components without
		/// the method, while Unity also calls private ones and by default logs an error when
		/// nothing receives the message.
		/// </summary>
		public void SendMessage( string methodName, object value ){
			foreach( MonoBehaviour component in m_components ){
				component.GetType().GetMethod( methodName )?.Invoke( component, new object[]{ value } );
			}
		}
	}

	public class AndroidJavaObject {
	}

	public class AndroidJavaClass {
		Type m_type;

		public AndroidJavaClass( string className ){
			m_type = Type.GetType( className, true );
		}

		public T GetStatic<T>( string fieldName ){
			return (T)m_type.GetField( fieldName ).GetValue( null );
		}

		public void CallStatic( string methodName, params object[] args ){
			m_type.GetMethod( methodName ).Invoke( null, args );
		}
	}
}

namespace com.unity3d.player {
	public static class UnityPlayer {
		public static UnityEngine.AndroidJavaObject currentActivity = new UnityEngine.AndroidJavaObject();
	}
}
