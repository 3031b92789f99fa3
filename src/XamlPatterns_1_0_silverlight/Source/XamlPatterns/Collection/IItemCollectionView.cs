namespace Itenso.Community.XamlPatterns.Collection{

	/// <summary>
	/// View of the items of a collection.
	/// </summary>
	public interface IItemCollectionView<out TItemCollection,TItem>{
	}
}
