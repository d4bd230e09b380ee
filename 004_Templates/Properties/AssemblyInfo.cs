using System.Runtime.CompilerServices;

// Module.Init и регистрацию станций (NetExamClientManager) вызывают хост-пример и тесты
[assembly: InternalsVisibleTo("NetExamServiceHost")]
[assembly: InternalsVisibleTo("Tests")]
