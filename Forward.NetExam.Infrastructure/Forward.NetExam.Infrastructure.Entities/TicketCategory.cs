using System;

namespace Forward.NetExam.Infrastructure.Entities
{
   /// <summary>
   /// Категория билета.
   /// </summary>
   public class TicketCategory : Common.IEntity
   {
      /// <summary>
      /// Свойство, представляющее первичный ключ сущности.
      /// </summary>
      public Guid Id { get; set; }

      /// <summary>
      /// Имя
      /// </summary>
      public string Name { get; set; }

      /// <summary>
      /// Порядковый номер
      /// </summary>
      public int? OrdinalNum { get; set; }
   }
}
