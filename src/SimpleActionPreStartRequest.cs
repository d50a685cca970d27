namespace SytaVik
{
	public class SimpleActionPreStartRequest : ActionPreStartRequest
	{
		private static SimpleActionPreStartRequest _instance;
		public static SimpleActionPreStartRequest Instance
		{
			get
			{
				SimpleActionPreStartRequest._instance = SimpleActionPreStartRequest._instance ?? new SimpleActionPreStartRequest();
				return SimpleActionPreStartRequest._instance;
			}
		}
		private SimpleActionPreStartRequest()
		{
		}
		public override bool RequestActionReady()
		{
			return true;
		}
	}
}
