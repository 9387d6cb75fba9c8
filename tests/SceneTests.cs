/// <summary>
/// Runs Scene.Main with the console redirected to a StringWriter, then requires each expected line
/// to appear in the output, in any order, with extra lines allowed.
/// </summary>
[TestClass]
public class SceneTests
{
	[TestMethod]
	public void SceneRunsEachJob()
	{
		var output = new StringWriter();
		Console.SetOut(output);
		Scene.Main();
		CollectionAssert.IsSubsetOf(new[] { "0.5: 10 [+10]", "2: 09 [+10]", "2.5: 08 []", "10.5: 00 []", "12: 00 []",
			"Untagged OnTriggerEnter: menu False, canvas True", "Untagged OnTriggerExit: menu False, canvas True",
			"Player OnTriggerEnter: menu True, canvas False", "Player OnTriggerExit: menu False, canvas True" },
			output.ToString().Split(Environment.NewLine));
	}
}
