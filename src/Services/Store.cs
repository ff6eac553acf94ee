using Microsoft.Data.Sqlite;
using Newtonsoft.Json;

namespace MOM.External.API.Services;

/// <summary>
/// The one table that holds every object: Kind is the data contract's class name, Owner the
/// partner's Name ('' for the warehouse's shared records), Body the object as JSON.
/// </summary>
public class Store
{
    readonly string connectionString;

    public Store(string connectionString)
    {
        this.connectionString = connectionString;
        Execute("CREATE TABLE IF NOT EXISTS Items(Kind TEXT NOT NULL, Owner TEXT NOT NULL, Id TEXT, PridelioId TEXT NOT NULL, " +
            "Created TEXT NOT NULL, Modified TEXT NOT NULL, Deleted INTEGER NOT NULL DEFAULT 0, Body TEXT NOT NULL)");
    }

    /// <summary>
    /// Runs SQL with the values bound as @p0, @p1, ... and hands back an open reader to read.
    /// </summary>
    public void Query(string sql, Action<SqliteDataReader> read, params object[] args) =>
        Run(sql, read, args.Select((value, i) => KeyValuePair.Create("@p" + i, value)));

    /// <summary>
    /// Runs SQL with the named values bound and hands back an open reader to read.
    /// </summary>
    public void Run(string sql, Action<SqliteDataReader> read, IEnumerable<KeyValuePair<string, object>> parameters)
    {
        using var connection = new SqliteConnection(connectionString);
        connection.Open();
        using var command = connection.CreateCommand();
        command.CommandText = sql;
        foreach (var (name, value) in parameters)
            command.Parameters.AddWithValue(name, value ?? DBNull.Value);
        using var reader = command.ExecuteReader();
        read?.Invoke(reader);
    }

    public void Execute(string sql, params object[] args) => Query(sql, null, args);

    /// <summary>
    /// The owner's objects of kind T that fit the condition, in the order they were first saved.
    /// </summary>
    public T[] List<T>(string owner, string where = "Deleted = 0", params object[] args)
    {
        var list = new List<T>();
        Query($"SELECT Body FROM Items WHERE Kind = @p{args.Length} AND Owner = @p{args.Length + 1} AND ({where}) ORDER BY rowid",
            r => { while (r.Read()) list.Add(JsonConvert.DeserializeObject<T>(r.GetString(0))); },
            [.. args, typeof(T).Name, owner]);
        return list.ToArray();
    }

    public T Get<T>(string owner, string id) => List<T>(owner, "Deleted = 0 AND Id = @p0", id).FirstOrDefault();

    public T GetById<T>(string owner, Guid id) => List<T>(owner, "Deleted = 0 AND PridelioId = @p0", id.ToString()).FirstOrDefault();

    public T[] GetLastChanged<T>(string owner, DateTime dateFrom) => List<T>(owner, "Modified >= @p0", dateFrom);

    public T[] GetByDateCreatedRange<T>(string owner, DateTime dateFrom, DateTime dateTo) =>
        List<T>(owner, "Deleted = 0 AND Created >= @p0 AND Created <= @p1", dateFrom, dateTo);

    public T[] GetListForIds<T>(string owner, string[] ids) =>
        List<T>(owner, "Deleted = 0 AND Id IN (SELECT value FROM json_each(@p0))", JsonConvert.SerializeObject(ids ?? []));

    public T[] GetListForEspiroIds<T>(string owner, Guid[] ids) =>
        List<T>(owner, "Deleted = 0 AND PridelioId IN (SELECT value FROM json_each(@p0))", JsonConvert.SerializeObject(ids ?? []));

    /// <summary>
    /// Creates or updates the object: matched by its system Guid when it carries a non-empty one,
    /// else by the match condition (by default its Id among those not deleted). An update keeps
    /// the stored Guid, Created and Deleted; a new object gets a new Guid. The Guid is written
    /// into the object's PridelioId and returned.
    /// </summary>
    public Guid Save<T>(string owner, T obj, DateTime? created = null, string id = null, string match = null, params object[] args)
    {
        id ??= typeof(T).GetProperty("Id")?.GetValue(obj) as string;
        var (stored, deleted, _) = Match(owner, obj, id, match, args);
        var guid = stored ?? Guid.NewGuid();
        typeof(T).GetProperty("PridelioId")?.SetValue(obj, guid);
        typeof(T).GetProperty("Deleted")?.SetValue(obj, deleted);
        var now = DateTime.Now;
        if (stored == null)
            Insert(owner, id, guid, created ?? now, obj);
        else
            Execute("UPDATE Items SET Id = @p0, Modified = @p1, Body = @p2 WHERE Kind = @p3 AND Owner = @p4 AND PridelioId = @p5",
                id, now, JsonConvert.SerializeObject(obj), typeof(T).Name, owner, guid.ToString());
        return guid;
    }

    public void Insert<T>(string owner, string id, Guid guid, DateTime created, T obj) =>
        Execute("INSERT INTO Items(Kind, Owner, Id, PridelioId, Created, Modified, Deleted, Body) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, 0, @p6)",
            typeof(T).Name, owner, id, guid.ToString(), created, DateTime.Now, JsonConvert.SerializeObject(obj));

    /// <summary>
    /// The stored object that Save would update with this one, or null.
    /// </summary>
    public T Find<T>(string owner, T obj)
    {
        var body = Match(owner, obj, typeof(T).GetProperty("Id")?.GetValue(obj) as string, null, []).Body;
        return body == null ? default : JsonConvert.DeserializeObject<T>(body);
    }

    (Guid? Guid, bool Deleted, string Body) Match<T>(string owner, T obj, string id, string match, object[] args)
    {
        var guid = typeof(T).GetProperty("PridelioId")?.GetValue(obj) as Guid? ?? Guid.Empty;
        (Guid? Guid, bool Deleted, string Body) found = (null, false, null);
        void read(SqliteDataReader r) { if (r.Read()) found = (Guid.Parse(r.GetString(0)), r.GetBoolean(1), r.GetString(2)); }
        string select = $"SELECT PridelioId, Deleted, Body FROM Items WHERE Kind = @p{args.Length} AND Owner = @p{args.Length + 1} AND ";
        if (guid != Guid.Empty)
            Query(select + $"PridelioId = @p{args.Length + 2}", read, [.. args, typeof(T).Name, owner, guid.ToString()]);
        if (found.Guid == null && (match != null || !string.IsNullOrEmpty(id)))
            Query(select + (match ?? $"Deleted = 0 AND Id = @p{args.Length + 2}"), read, [.. args, typeof(T).Name, owner, id]);
        return found;
    }

    /// <summary>
    /// Marks the matched objects that are not deleted as deleted (and their Deleted member where
    /// they have one) and stamps Modified; false when none matched.
    /// </summary>
    public bool Remove<T>(string owner, string where, params object[] args)
    {
        var items = new List<(long Row, T Body)>();
        Query($"SELECT rowid, Body FROM Items WHERE Kind = @p{args.Length} AND Owner = @p{args.Length + 1} AND Deleted = 0 AND ({where})",
            r => { while (r.Read()) items.Add((r.GetInt64(0), JsonConvert.DeserializeObject<T>(r.GetString(1)))); },
            [.. args, typeof(T).Name, owner]);
        foreach (var item in items)
        {
            typeof(T).GetProperty("Deleted")?.SetValue(item.Body, true);
            Execute("UPDATE Items SET Deleted = 1, Modified = @p0, Body = @p1 WHERE rowid = @p2", DateTime.Now, JsonConvert.SerializeObject(item.Body), item.Row);
        }
        return items.Count > 0;
    }
}
