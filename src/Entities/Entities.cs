/*
 * Plain entity classes that each carry an integer Id; only BookEntity holds more data, the ItemId
 * and UID strings and an integer BookShelfId.
 */
namespace RALMETEC.Library.Data.Entities
{
    public class BookEntity
    {
        /// <summary>
        /// By Entity Framework convention an int property named Id is the key, so a zero left unset
        /// lets the database assign it on save.
        /// </summary>
        public int Id { get; set; }
        public string ItemId { get; set; }
        public string UID { get; set; }
        public int BookShelfId { get; set; }
    }
    /// <summary>
    /// These types hold only a key, so their parameterless constructor alone yields a storable row.
    /// </summary>
    public class Cabinent { public int Id { get; set; } }
    public class BookShelf { public int Id { get; set; } }
    public class CheckInLog { public int Id { get; set; } }
    public class CheckOutLog { public int Id { get; set; } }
    public class DeviceLog { public int Id { get; set; } }
    public class EnterLog { public int Id { get; set; } }
    public class Machines { public int Id { get; set; } }
    public class MoneyLog { public int Id { get; set; } }
    public class Moneys { public int Id { get; set; } }
    public class OperationLog { public int Id { get; set; } }
    public class PatronLog { public int Id { get; set; } }
    public class TagDevice { public int Id { get; set; } }
    public class RemoteTask { public int Id { get; set; } }
    public class PatronFlowLog { public int Id { get; set; } }
    public class WarningLog { public int Id { get; set; } }
}
