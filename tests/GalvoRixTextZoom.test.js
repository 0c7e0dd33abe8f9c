const test = require("node:test");
const assert = require("assert");
const fs = require("fs");
const vm = require("vm");

test("zooms the body's text larger, smaller and back to default", () => {
    const context = { document: { body: { style: { fontSize: "" } } } };
    vm.runInNewContext(fs.readFileSync(__dirname + "/../src/GalvoRixTextZoom.js", "utf8"), context);
    const zoom = context.GalvoRixTextZoom, style = context.document.body.style;
    zoom.ZoomTextSize(1);
    zoom.ZoomTextSize(1);
    assert.equal(style.fontSize, "120%");
    zoom.ZoomTextSize(-1);
    assert.equal(style.fontSize, "110%");
    zoom.ResetTextSize();
    assert.equal(style.fontSize, "");
});
