/*
 * Extends the path service with a full map from each database key to its path string.
 */
using System;
using System.Collections.Generic;
using Forward.Utilities.Catalogizer.LiteDB.SelfPropelled.Services;
using Forward.Utilities.Catalogizer.SelfPropelled.Models;

namespace Forward.NetExam.Infrastructure.DatabasePathService.Abstractions;

public interface IDatabasePathCollectionService : IDatabasePathService
{
	/// <summary>
	/// Keys are EDatabaseKey values and values are path strings.
	/// </summary>
	IDictionary<EDatabaseKey, String> GetDataBasePathList();
}
