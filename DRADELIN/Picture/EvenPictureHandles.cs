/*
 * Declares a callback that passes a picture model to its handler.
 */
namespace DRADELIN.Picture
{
    using VELRODEX.Model;

    public delegate void GetPictureModel(PictureModel pictureModel);
}
