/*
 * Keeps products in an SQLite table, with each instance serving as both gateway and record: the
 * constructor creates the table if it is missing, and the insert, update and delete methods bind
 * the passed object's properties through one helper that opens a new connection for each
 * statement.
 */
using System.Data;
using Mono.Data.Sqlite;

public class BAL
{
    public int ProductId { get; set; }
    public string ProductNAME { get; set; }
    public int Price { get; set; }
    const string cs = "Data Source=|DataDirectory|Product.db";

    public BAL()
    {
        Run("create table if not exists Product(ProductId int primary key, ProductNAME text, Price int)", null);
    }
    /// <summary>
    /// Parameters are bound only when b is non-null, and the using block disposes the connection
    /// once the statement has run.
    /// </summary>
    void Run(string sql, BAL b)
    {
        SqliteCommand cmd = new SqliteCommand(sql, new SqliteConnection(cs));
        if (b != null)
        {
            cmd.Parameters.AddWithValue("@id", b.ProductId);
            cmd.Parameters.AddWithValue("@name", b.ProductNAME);
            cmd.Parameters.AddWithValue("@price", b.Price);
        }
        using (cmd.Connection)
        {
            cmd.Connection.Open();
            cmd.ExecuteNonQuery();
        }
    }
    public DataTable reg_getData()
    {
        DataTable dt = new DataTable();
        new SqliteDataAdapter("select * from Product order by ProductId", cs).Fill(dt);
        return dt;
    }
    public void reg_Insert(BAL b)
    {
        // Values go in the table's column order (id, name, price), and a repeated ProductId breaks
        // the primary key and makes the command fail.
        Run("insert into Product values(@id, @name, @price)", b);
    }
    public void reg_Update(BAL b)
    {
        Run("update Product set ProductNAME = @name, Price = @price where ProductId = @id", b);
    }
    public void reg_Delete(BAL b)
    {
        Run("delete from Product where ProductId = @id", b);
    }
}
