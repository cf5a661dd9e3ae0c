using System.Collections.Generic;

namespace CYNENIA.Business.Utilites
{
   /// <summary>
   /// A queue that keeps at most Capacity items by dropping the oldest. Only Add enforces the
   /// limit; Enqueue does not.
   /// </summary>
   public class Que :System.Collections.Queue
   {
      private int _capacity;  //Maximum Capacity

      /// <summary>
      /// This constructs the class and sets the capacity of Que
      /// </summary>
      /// <param name="Capacity"></param>
      public Que(int Capacity):base(Capacity)
      {
         _capacity = Capacity;
      }

      /// <summary>
      /// Add the given value to the Que
      /// </summary>
      /// <param name="Value"></param>
      public void Add(object Value)
      {
         Enqueue(Value);

         // For example, with capacity 3, adding a fourth item removes the first.
         if ( Count > _capacity)
         {
            Dequeue();
         }
      }
   }
}
