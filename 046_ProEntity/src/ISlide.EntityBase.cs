namespace Pro.Entity;

public partial interface ISlide : IEntity {
}
