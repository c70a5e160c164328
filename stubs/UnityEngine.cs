// A plain stand-in for the Unity engine, not the engine: only the members that src/ calls.
using System.Collections;
using System.Threading;

namespace UnityEngine {

	public class MonoBehaviour {

		// Runs the coroutine to its end, waiting out each WaitForSeconds it yields.
		public void StartCoroutine (IEnumerator routine)
		{
			while (routine.MoveNext ())
			{
				var wait = routine.Current as WaitForSeconds;
				if (wait != null)
					Thread.Sleep ((int)(wait.seconds * 1000));
			}
		}
	}

	public class WaitForSeconds {

		public float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Application {

		public static int loadedLevel;

		public static void LoadLevel (int index)
		{
			loadedLevel = index;
		}
	}
}

namespace UnityEngine.UI {

	public class InputField {
		public string text = "";
	}

	public class Text {
		public string text = "";
	}
}
