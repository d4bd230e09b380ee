/*
 * User roles as integers.
 */
namespace Forward.NetExam.Infrastructure.Common
{
	public enum UserTypesEnum
	{
		/// <summary>
		/// Admin is -1, so Instructor is 0 and default(UserTypesEnum) is Instructor, not Admin.
		/// </summary>
		Admin = -1,
		Instructor,
		Inspector,
		CraneInstructor,
	}
}
