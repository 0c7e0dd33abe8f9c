var GalvoRixTextZoom = {
    ZoomTextSize: function (step) {
        var style = document.body.style;
        style.fontSize = (parseInt(style.fontSize) || 100) + step * 10 + "%";
    },
    ResetTextSize: function () {
        document.body.style.fontSize = "";
    }
};
