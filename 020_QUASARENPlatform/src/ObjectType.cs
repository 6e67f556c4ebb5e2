/*
 * Kinds of object a value can designate, stored as short.
 */
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;

namespace QUASAREN.Platform
{
	public enum ObjectType : short
	{
		/// <summary>
		/// Global is 0 and has no doc comment. It is also the value of an unassigned field.
		/// </summary>
		Global = 0,
		/// <summary>
		/// Used to designate the the object is an Enterprise (AKA Organization)
		/// </summary>
		Organization = 1,
		/// <summary>
		/// Used to designate the the object is a Site
		/// </summary>
		Site = 2,
		/// <summary>
		/// Used to designate the the object is a Group
		/// </summary>
		Group = 3
	}
}
