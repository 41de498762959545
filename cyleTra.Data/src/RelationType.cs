/*
 * Relation kinds; FindRelation marks relations read from the database as Unknown.
 */
namespace cyleTra.Data
{
	public enum RelationType
	{
		OneToOne, OneToMany, Unknown
	}
}
