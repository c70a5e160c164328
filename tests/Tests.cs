/*
 * Checks, through Program's helpers, that the splash waits at least four seconds and loads level
 * 1, that Process fills every Text, how age sets water and daily need, and that bad input throws
 * before any Text is written.
 */
using System;
using System.Diagnostics;
using UnityEngine;
using Xunit;

public class Tests {

	[Fact]
	public void SplashLoadsLevelOneAfterFourSeconds ()
	{
		var clock = Stopwatch.StartNew ();
		Program.Splash ();
		// StartCoroutine blocks and sleeps through each yielded WaitForSeconds, so Splash returns
		// only after the delays have passed.
		Assert.True (clock.Elapsed.TotalSeconds >= 4);
		Assert.Equal (1, Application.loadedLevel);
	}

	[Fact]
	public void ProcessWritesEveryText ()
	{
		var calculator = Program.Scene ("70", "40");
		calculator.Process ();
		Assert.Equal ("cant: 2100\nrezultat: 32.2\nsang: 210\nrein: 231\ncoeur: 105\npoumon: 84\nintestin: 63\n"
			+ "muscles: 1050\ngraisse: 252\nsquelet: 210\ncuir: 189\norganes: 31.5\nmasse: 70\neau: 32.2", Program.Texts (calculator));
	}

	// One age a band, 10 kg: body water 0.8, 0.6, 0.46; daily need 150, 100, 80, 50, 30.
	[Theory]
	[InlineData ("-1", "8", "1500")]
	[InlineData ("2", "8", "1000")]
	[InlineData ("7", "8", "800")]
	[InlineData ("12", "8", "500")]
	[InlineData ("13", "6", "500")]
	[InlineData ("19", "6", "300")]
	[InlineData ("31", "4.6", "300")]
	public void AgeBands (string varsta, string water, string need)
	{
		var calculator = Program.Scene ("10", varsta);
		calculator.Process ();
		Assert.Equal (water, calculator.rezultat.text);
		Assert.Equal (need, calculator.cant.text);
	}

	[Theory]
	[InlineData ("", "40")]
	[InlineData ("70", "")]
	[InlineData ("7.5", "40")]
	public void BadFieldThrowsBeforeAnyText (string kg, string varsta)
	{
		var calculator = Program.Scene (kg, varsta);
		Assert.Throws<FormatException> (calculator.Process);
		// Texts writes each field as "name: text", so a line ending in ": " means that Text still
		// holds its initial empty string.
		Assert.All (Program.Texts (calculator).Split ('\n'), line => Assert.EndsWith (": ", line));
	}
}
