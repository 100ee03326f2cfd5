// Stand-in for Unity's Java bridge and the game's Android activity (a billing, ad and settings service).
// The activity keeps each call in Calls and answers by SendMessage to the GameObject "Service",
// with the answer that Answers keeps by method name. Unpaid: only a test's own call may set SDKPay's answer to "true".
using System;
using System.Collections.Generic;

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
		public static readonly List<string> Calls = new List<string>();
		public static readonly Dictionary<string, string[]> Answers = new Dictionary<string, string[]>
		{
			{ "SDKPay", new[] { "GetPayCallback", "false" } },
			{ "check_Budan_Now", new[] { "GetBudanCallback", "0" } },
			{ "show_Inter_Video_Ad", new[] { "GetVideoCallback", "true" } },
			{ "show_Cm_Dialog", new[] { "GetCmCallback", "true" } },
			{ "get_Show_Video_Button", new[] { "GetValueOfVideoCallback", "1" } },
			{ "get_Show_Cm_Button", new[] { "GetValueOfCommentCallback", "1" } },
			{ "get_NoTest_BL", new[] { "GetPercentCallback", "0" } },
			{ "get_Show_Ad_Level", new[] { "GetShowAdsLevel", "0" } },
			{ "get_UI_Type", new[] { "GetUIType", "1" } },
		};

		public void Call(string methodName, params object[] args)
		{
			string call = methodName + "(" + string.Join(", ", args) + ")";
			Calls.Add(call);
			if (Answers.TryGetValue(methodName, out string[] answer))
			{
				Console.WriteLine("activity " + call + " -> " + answer[0] + "(" + answer[1] + ")");
				GameObject.Find("Service").SendMessage(answer[0], answer[1]);
			}
			else
			{
				Console.WriteLine("activity " + call);
			}
		}
	}
}
