// Does the engine's part: runs the splash scene, then the calculator scene on the two arguments.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program {

	public static void Main (string[] args)
	{
		Splash ();
		Console.WriteLine ("loaded level: " + Application.loadedLevel);
		var calculator = Scene (args[0], args[1]);
		try
		{
			calculator.Process ();
		}
		catch (FormatException e)
		{
			Console.WriteLine (e.Message);
		}
		Console.WriteLine (Texts (calculator));
	}

	// Scene 0: the engine calls Delay's private Start.
	public static void Splash ()
	{
		typeof (Delay).GetMethod ("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke (new Delay (), null);
	}

	// Scene 1: each public field gets a new InputField or Text, and the two inputs are typed in.
	public static Calculator Scene (string kg, string varsta)
	{
		var calculator = new Calculator ();
		foreach (var field in typeof (Calculator).GetFields ())
			field.SetValue (calculator, Activator.CreateInstance (field.FieldType));
		calculator.kg.text = kg;
		calculator.varst.text = varsta;
		return calculator;
	}

	// Each Text field as "name: text", one a line.
	public static string Texts (Calculator calculator)
	{
		return string.Join ("\n", typeof (Calculator).GetFields ().Where (f => f.FieldType == typeof (Text))
			.Select (f => f.Name + ": " + ((Text)f.GetValue (calculator)).text));
	}
}
