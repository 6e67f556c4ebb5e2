using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;

namespace QUASAREN.Platform.Constants
{
	/// <summary>
	/// Defines the permitted actor classes in the QUASAREN system.
	/// </summary>
	public enum EntityModes : int
	{
		/// <summary>
		/// Entity is a user object.
		/// </summary>
		User = 0,
		/// <summary>
		/// Entity is a site object.
		/// </summary>
		Site = 1,
		/// <summary>
		/// Entity is an organization object.
		/// </summary>
		Enterprise = 2
	}
}
