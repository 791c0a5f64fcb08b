/// <summary>
/// Holds an ID, maximum stats and items set by Init; subclasses implement ViewStats.
/// </summary>
public abstract class TemplateData<T> {
	public int ID;
	public T MaxStats;
	public T[] Items;

	protected void Init(int id, T maxStats, T[] items) {
		ID = id;
		MaxStats = maxStats;
		Items = items;
	}

	public abstract Stats[] ViewStats(T item);
}
