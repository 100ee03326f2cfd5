/*
 * Checks that PlayerPrefsExtend writes arrays and a Vector3 into PlayerPrefs and reads them back
 * unchanged, and what it returns for keys never written or for empty input. xUnit makes a new
 * instance for each test, so the constructor empties the static store before every test.
 */
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PlayerPrefsExtendTests
{
	public PlayerPrefsExtendTests()
	{
		PlayerPrefs.DeleteAll();
	}

	[Fact]
	public void ArraysAndVectorsComeBackAsSaved()
	{
		Assert.True(PlayerPrefsExtend.SetIntArray("ints", 3, -1, 7));
		Assert.True(PlayerPrefsExtend.SetBoolArray("bools", true, false));
		Assert.True(PlayerPrefsExtend.SetFloatArray("floats", 1.5f, -2.25f));
		// The space, the empty string and the pipe check that element borders survive the round
		// trip.
		Assert.True(PlayerPrefsExtend.SetStringArray("strings", "a b", "", "c|d"));
		Assert.True(PlayerPrefsExtend.SetVector3("vector", new Vector3(1, 2.5f, -3)));

		Assert.Equal(new[] { 3, -1, 7 }, PlayerPrefsExtend.GetIntArray("ints", 0, 10));
		Assert.Equal(new[] { true, false }, PlayerPrefsExtend.GetBoolArray("bools"));
		Assert.Equal(new[] { 1.5f, -2.25f }, PlayerPrefsExtend.GetFloatArray("floats"));
		Assert.Equal(new[] { "a b", "", "c|d" }, PlayerPrefsExtend.GetStringArray("strings"));
		Assert.Equal(new Vector3(1, 2.5f, -3), PlayerPrefsExtend.GetVector3("vector"));
	}

	[Fact]
	public void KeysNeverSavedGiveTheDefaultsAndEmptyArraysAreRefused()
	{
		// For a key never written, the second and third arguments are the default and the length:
		// ("none", 0, 3) gives three zeros.
		Assert.Equal(new[] { 0, 0, 0 }, PlayerPrefsExtend.GetIntArray("none", 0, 3));
		Assert.Equal(new[] { true, true }, PlayerPrefsExtend.GetBoolArray("none", true, 2));
		Assert.Equal(new[] { 0.5f }, PlayerPrefsExtend.GetFloatArray("none", 0.5f, 1));
		Assert.Equal(new[] { "x", "x" }, PlayerPrefsExtend.GetStringArray("none", "x", 2));
		// With no default and no length, a key never written gives an empty array.
		Assert.Empty(PlayerPrefsExtend.GetIntArray("none"));

		// Saving no elements returns false and writes no key at all, as HasKey shows.
		Assert.False(PlayerPrefsExtend.SetIntArray("empty"));
		Assert.False(PlayerPrefsExtend.SetStringArray("empty"));
		Assert.False(PlayerPrefs.HasKey("empty"));

		// Two floats are too few for a Vector3, so reading this key as one gives zero.
		PlayerPrefsExtend.SetFloatArray("short", 1, 2);
		Assert.Equal(Vector3.zero, PlayerPrefsExtend.GetVector3("short"));
	}
}
