/*
 * Permission bits use one hex digit per class: world lowest, group next, owner above. Inside each
 * digit, read is 4, write 2 and execute 1, and 0x1000 flags a symbolic link; for example, owner
 * read plus group read ORs to 0x440.
 */
namespace FileTransferCtl
{

	/// <summary>Enum filePermissionsConstants</summary>
	public enum filePermissionsConstants
	{
		filePermWorldExecute = 1,
		filePermWorldWrite = 2,
		filePermWorldRead = 4,
		filePermGroupExecute = 0x10,
		filePermGroupWrite = 0x20,
		filePermGroupRead = 0x40,
		filePermOwnerExecute = 0x100,
		filePermOwnerWrite = 0x200,
		filePermOwnerRead = 0x400,
		filePermSymbolicLink = 0x1000,
	}
}
