/*
 * Implements IStandartItemProperty as an immutable property. The constructor stores the id, type,
 * value and description, and each getter returns its field.
 */
using System;

namespace FenlaVio.OpcServer
{
   public class StandartItemProperty:IStandartItemProperty
	{
		#region IStandartItemProperty Members
		int id;
		string description;
		Type type;
		object value;	
		/// <summary>
		/// The type is stored as given and is not checked against the runtime type of the value.
		/// </summary>
		public StandartItemProperty( int id ,Type type  , object value , string description )	
      {
			this.id = id;
			this.type = type;
			this.value = value;
			this.description = description;
		}

      /// <summary>
      /// Chains to the full constructor with an empty description, so Description is not null on
      /// this path.
      /// </summary>
      public StandartItemProperty( int id , Type type , object value ) : this( id , type , value , "" ) {}
   
		public int Id
		{
			get {
					return id;
				}
		}

      public Type Type
      {
         get { return type; }
      }

		public string Description
      {
         get { return description; }
      }

		public object Value
      {
         get { return value; }
      }

		#endregion
	};
    
}
