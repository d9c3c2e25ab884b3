/*
 * Declares short-backed enumerations whose members take values counting up from 0.
 */
namespace enumerations
{
    public enum TransactionType:short {Client,Vendor,Others}
    public enum Status : short {New, Peding, Paid, Reject}
    public enum Login :short {Logout, Logged}
    public enum Other : short { Administration, Engineering, Finance, Humanresource, StoreKeepper }
}
