using System;
using System.Collections.Generic;

namespace Forward.Toolkit.Extensions
{
    public static class ListExtensions
    {
        private static readonly Random s_random = new Random();

        /// <summary>
        /// Перемешивает список на месте (Фишер - Йейтс)
        /// </summary>
        public static void Shuffle<T>(this IList<T> list)
        {
            lock (s_random)
            {
                for (var i = list.Count - 1; i > 0; i--)
                {
                    var j = s_random.Next(i + 1);
                    var item = list[i];
                    list[i] = list[j];
                    list[j] = item;
                }
            }
        }
    }
}
