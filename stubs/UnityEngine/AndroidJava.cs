// Stand-in for Unity's Java bridge, declared with the members Service calls; the activity comes with the start.
namespace UnityEngine
{
	public class AndroidJavaClass
	{
		public AndroidJavaClass(string className)
		{
		}

		public T GetStatic<T>(string fieldName)
		{
			return (T)(object)new AndroidJavaObject();
		}
	}

	public class AndroidJavaObject
	{
		public void Call(string methodName, params object[] args)
		{
		}
	}
}
