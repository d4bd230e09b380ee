/*
 * Treats a school license as expired once LicDtEnd is before the local current time.
 */
using System;
using Forward.NetExam.Infrastructure.Entities;

namespace Forward.NetExam.Infrastructure.Extensions {
    public static class SchoolExtension {
        public static bool IsLicenseExpired( this School school ) {
            return school.LicDtEnd < DateTime.Now;
        }
    }
}
