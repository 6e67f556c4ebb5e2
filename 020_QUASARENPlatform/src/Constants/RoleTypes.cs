/*
 * Role codes: 0 is Unknown, 1 to 7 follow, then User at 20 and CLU at 50.
 */
namespace QUASAREN.Platform.Constants
{
	public enum RoleTypes : int
	{
		Unknown = 0,
		RENVOFENAdministrator = 1,
		DragonMedicalAuthor = 2,
		SpeechAnywhere = 3,
		DMMR = 4,
		TurboRecorder = 5,
		Reporting = 6,
		MTCollection = 7,
		User = 20,
        CLU = 50
	}
}
