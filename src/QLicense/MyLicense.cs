namespace Invoys.QLicense
{
	/// <summary>The licence of this application; its machine code is made from AppName.</summary>
	public class MyLicense
	{
		public string AppName { get; } = "Invoys";
	}
}
